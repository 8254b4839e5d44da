/// <summary>
/// Notification data; named by DelegateFactory for Action&lt;NotiData&gt;.
/// </summary>
public class NotiData
{
}
