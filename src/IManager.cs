/// <summary>
/// An empty interface; implementing it adds no members to the class.
/// </summary>
public interface IManager
{

}
