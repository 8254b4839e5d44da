// Stand-in for the DragonBones plug-in, written for this project because DragonBones can't be had
// here: only the listener delegate and the event type that Main and DelegateFactory name.
namespace DragonBones
{
    public delegate void ListenerDelegate<T>(string type, T eventObject);

    public class EventObject
    {
    }
}
