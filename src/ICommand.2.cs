/// <summary>
/// Contract for a command that runs with a given message.
/// </summary>
public interface ICommand
{
    void Execute(IMessage message);
}
