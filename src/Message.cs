/// <summary>
/// Immutable pair of a command name and an optional body, built by SendMessageCommand for each
/// command it runs.
/// </summary>
public class Message : IMessage
{
    public Message(string name, object body)
    {
        Name = name;
        Body = body;
    }

    public string Name { get; private set; }

    public object Body { get; private set; }
}
