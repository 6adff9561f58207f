/// <summary>
/// Contract for a view that receives messages through OnMessage.
/// </summary>
public interface IView
{
    void OnMessage(IMessage message);
}
