/// <summary>
/// A command run by AppFacade.SendMessageCommand with the message it was sent.
/// </summary>
public interface ICommand
{
    void Execute(IMessage message);
}

public interface IMessage
{
    object Body { get; }
}

public interface IView
{
    void OnMessage(IMessage message);
}

public interface IManager
{
}
