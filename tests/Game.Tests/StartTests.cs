/*
 * Checks game start-up, facade command dispatch and the Lua bindings. After Scene.Start's 61
 * frames, Main has registered every manager and Lua has reached Network.Start. Fewer frames or a
 * missing Lua folder leave nothing started. A command registered by type receives the message
 * body, and an unknown name does nothing. Lua reads and writes AppConst, cannot set a read-only
 * member, and drives an XmlDocument, including subscribing to and unsubscribing from one of its
 * events.
 */
using System.IO;
using System.Xml;
using LuaFramework;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// The command is registered by type rather than as an instance, so the body is kept in a
    /// static field the test can read afterwards.
    /// </summary>
    class RecordCommand : ControllerCommand
    {
        public static object body;

        public override void Execute(IMessage message)
        {
            body = message.Body;
        }
    }

    [Fact]
    public void MainStartsTheGameAfterTwoSecondsUpToNetworkStart()
    {
        string log = Scene.Start();
        string[] names = { "LuaManager", "ResourceManagerList", "PanelManager", "SoundManager", "TimeManager", "NetworkManager", "ThreadManager", "ObjectPoolManager", "GameManager" };
        foreach (string name in names)
        {
            Assert.True(AppFacade.Instance.GetManager<Component>(name) != null, name);
        }
        // The TimeManager name holds a TimerManager component.
        Assert.IsType<TimerManager>(AppFacade.Instance.GetManager<Component>("TimeManager"));
        // The only log entry comes from the wrapper that Scene appends to Network.lua around
        // Network.Start.
        Assert.Equal("Network.Start()", log);
    }

    [Fact]
    public void NothingStartsBeforeTwoSecondsOrWithoutTheLuaFolder()
    {
        PlayerLoop.Quit();
        new GameObject("Canvas").AddComponent<UnityEngine.UI.CanvasScaler>();
        new GameObject("Main").AddComponent<Main>();
        // 59 frames are not enough for start-up, while the 61 in Scene.Start are.
        Scene.Frames(59);
        Assert.True(AppFacade.Instance.GetManager<LuaManager>("LuaManager") == null);

        Scene.Start(withLua: false);
        Assert.True(AppFacade.Instance.GetManager<LuaManager>("LuaManager") == null);
        Assert.Null(GameObject.Find("GameManager"));
    }

    [Fact]
    public void SendMessageCommandRunsTheCommandRegisteredUnderItsName()
    {
        AppFacade.Instance.RegisterCommand("Record", typeof(RecordCommand));
        AppFacade.Instance.SendMessageCommand("Record", 42);
        Assert.Equal(42, RecordCommand.body);
        AppFacade.Instance.SendMessageCommand("Unknown", 1);
        // The unknown command leaves the recorded body at 42.
        Assert.Equal(42, RecordCommand.body);
    }

    [Fact]
    public void LuaReadsAndWritesAppConstAndUsesXmlDocument()
    {
        Scene.Start(@"
local inserted = Test.record('inserted')
function Test.bindings(path)
    local AppConst = LuaFramework.AppConst
    AppConst.SocketPort = 9100
    AppConst.Resolutions = AppConst.Resolutions
    local readOnly, readOnlyError = pcall(function() AppConst.AppName = 'x' end)
    local doc = System.Xml.XmlDocument.New()
    doc:LoadXml('<root><item/></root>')
    doc:Save(path)
    doc.NodeInserted = doc.NodeInserted + inserted
    local badArgs = pcall(doc.LoadXml, doc, 'a', 'b')
    return AppConst.SocketPort, AppConst.ExtName, AppConst.DebugMode, readOnly, readOnlyError,
        doc.InnerXml, tostring(doc.DocumentElement), badArgs, doc
end
function Test.unsubscribe(doc)
    doc.NodeInserted = doc.NodeInserted - inserted
end");
        string path = Path.Combine(AppConst.FrameworkRoot, "saved.xml");
        object[] r = Scene.Call("bindings", path);
        Assert.Contains("<item />", File.ReadAllText(path));
        Assert.Equal(9100, AppConst.SocketPort);
        // Lua numbers come back as doubles, so the port reads 9100.0. The assignment inside pcall
        // fails, so readOnly is false and the error text is returned with it.
        Assert.Equal(new object[] { 9100.0, ".unity3d", 0.0, false }, r[0..4]);
        Assert.Contains("AppName is read-only", (string)r[4]);
        // badArgs is false because LoadXml called with two strings raises an error.
        Assert.Equal(new object[] { "<root><item /></root>", "System.Xml.XmlElement", false }, r[5..8]);

        XmlDocument doc = (XmlDocument)r[8];
        // A node appended from C# fires the Lua handler. After the handler is removed with minus,
        // appending logs nothing.
        doc.DocumentElement.AppendChild(doc.CreateElement("added"));
        Assert.Equal("inserted(System.Xml.XmlDocument, System.Xml.XmlNodeChangedEventArgs)", Scene.Log());
        Scene.Call("unsubscribe", doc);
        doc.DocumentElement.AppendChild(doc.CreateElement("more"));
        Assert.Equal("", Scene.Log());
    }
}
