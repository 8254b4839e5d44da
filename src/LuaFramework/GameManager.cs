namespace LuaFramework
{
    /// <summary>
    /// Added last at start-up: starts Lua, runs the Game and Network scripts and starts the network.
    /// </summary>
    public class GameManager : Manager
    {
        void Awake()
        {
            LuaManager luaMgr = facade.GetManager<LuaManager>("LuaManager");
            luaMgr.InitStart();
            luaMgr.DoFile("Game");
            luaMgr.DoFile("Network");
            facade.GetManager<NetworkManager>("NetworkManager").OnInit();
        }
    }
}
