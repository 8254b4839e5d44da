/// <summary>
/// Runs once when the facade starts up. If Util.CheckEnvironment returns false, it registers
/// nothing. Otherwise it maps "DispatchMessage" to SocketCommand. It then adds nine managers under
/// string keys, in this order: Lua, resource list, panel, sound, timer (keyed "TimeManager"),
/// network, thread, object pool, and game. Lookups must use these exact keys.
/// </summary>
public class StartUpCommand : ControllerCommand
{

    public StartUpCommand() :
        base()
    {
    }

    public override void Execute(IMessage message)
    {
        if (!LuaFramework.Util.CheckEnvironment()) return;

        AppFacade.Instance.RegisterCommand("DispatchMessage", typeof(SocketCommand) ); //通信类

        AppFacade.Instance.AddManager<LuaFramework.LuaManager>("LuaManager");               //LUA管理器
        AppFacade.Instance.AddManager<ResourceManagerList>("ResourceManagerList");
        AppFacade.Instance.AddManager<LuaFramework.PanelManager>("PanelManager");           //Panel管理器
        AppFacade.Instance.AddManager<LuaFramework.SoundManager>("SoundManager");           //音效管理
        AppFacade.Instance.AddManager<LuaFramework.TimerManager>("TimeManager");            //时间管理
        AppFacade.Instance.AddManager<LuaFramework.NetworkManager>("NetworkManager");       //网络管理
        AppFacade.Instance.AddManager<LuaFramework.ThreadManager>("ThreadManager");        //线程管理
        AppFacade.Instance.AddManager<LuaFramework.ObjectPoolManager>("ObjectPoolManager"); //缓存池
        AppFacade.Instance.AddManager<LuaFramework.GameManager>("GameManager");             //游戏逻辑
    }
}
