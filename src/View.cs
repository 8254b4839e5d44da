/// <summary>
/// Base view whose OnMessage ignores every message unless a subclass overrides it.
/// </summary>
public class View : Base, IView
{
    public View() :
            base()
    {
    }

    public virtual void OnMessage( IMessage message )
    {
    }
}
