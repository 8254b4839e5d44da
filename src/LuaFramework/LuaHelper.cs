/*
 * Gives Lua a static way to reach the ResourceManagerList manager; the result is null if none was
 * added under that name.
 */
namespace LuaFramework
{
    public static class LuaHelper
    {
        public static ResourceManagerList GetResListManager()
        {
            return AppFacade.Instance.GetManager<ResourceManagerList>("ResourceManagerList");
        }
    }
}
