using System.Collections.Generic;
using System.IO;
using LuaFramework;

/// <summary>
/// One ResourceManager a resource group, a group being a folder under the assets folder.
/// </summary>
public class ResourceManagerList : Manager
{
    private readonly Dictionary<string, ResourceManager> resManagers = new Dictionary<string, ResourceManager>();

    public ResourceManager GetResManage(string resname)
    {
        ResourceManager resmgr;
        if (resManagers.TryGetValue(resname, out resmgr)) return resmgr;

        string path = Path.Combine(AppConst.FrameworkRoot, AppConst.AssetDir, resname);
        if (!Directory.Exists(path)) return null;
        resmgr = new ResourceManager(path);
        resManagers.Add(resname, resmgr);
        return resmgr;
    }
}
