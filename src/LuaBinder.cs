/*
 * Registers the wrapped classes under nested module tables; each BeginModule is paired with an
 * EndModule, so the module stack is empty again when Bind returns.
 */
using LuaInterface;

public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        L.BeginModule("System");
        L.BeginModule("Xml");
        System_Xml_XmlDocumentWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("LuaFramework");
        LuaFramework_AppConstWrap.Register(L);
        L.EndModule();
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        L.BeginModule("Core");
        DG_Tweening_Core_ABSSequentiableWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.EndModule();
    }
}
