/*
 * Checks that PanelManager builds panels from group Main under the framework root. Start writes
 * .unity3d files listing object names, tags the Lobby, BasePanel and TipShowLayer layer objects,
 * and gets the manager after game start. CreatePanel adds one Lua-scripted panel per name to the
 * Canvas, whose Awake runs before the creation callback. Room panels repeat but tip panels don't,
 * and an unknown group or asset makes nothing. Closed panels vanish after the next frame.
 */
using System.Collections;
using System.IO;
using LuaFramework;
using UnityEngine;
using Xunit;

public class PanelTests
{
    static PanelManager Start()
    {
        // RoomPanel shares LoginPanel's table, so both panels log Awake through the same recorder.
        Scene.Start("LoginPanel = { Awake = Test.record('Awake') } RoomPanel = LoginPanel");
        string main = Path.Combine(AppConst.FrameworkRoot, AppConst.AssetDir, "Main");
        Directory.CreateDirectory(main);
        File.WriteAllText(Path.Combine(main, "login.unity3d"), "LoginPanel\n");
        File.WriteAllText(Path.Combine(main, "room.unity3d"), "RoomPanel\n");
        File.WriteAllText(Path.Combine(main, "base.unity3d"), "Chat\nMenu\n");
        // shop.unity3d exists but lists only Other, so asking for Shop finds the file without the
        // expected entry and must build nothing.
        File.WriteAllText(Path.Combine(main, "shop.unity3d"), "Other\n");
        foreach (string tag in new[] { "Lobby", "BasePanel", "TipShowLayer" })
        {
            new GameObject(tag).tag = tag;
        }
        return AppFacade.Instance.GetManager<PanelManager>("PanelManager");
    }

    static Transform Layer(string tag)
    {
        return GameObject.Find(tag).transform;
    }

    static int Count(string tag)
    {
        // The 1 is subtracted because GetComponentsInChildren also returns the layer's own
        // Transform.
        return Layer(tag).GetComponentsInChildren<Transform>().Length - 1;
    }

    [Fact]
    public void CreatePanelPutsOneScriptedPanelOnTheCanvasAndClosePanelRemovesItAtFrameEnd()
    {
        PanelManager panels = Start();
        panels.CreatePanel("Main", "Login", Scene.Record("created"));
        // A second request for a panel that already exists adds no copy and never calls its
        // callback, so only created is logged.
        panels.CreatePanel("Main", "Login", Scene.Record("again"));
        Transform panel = Layer("Canvas").Find("LoginPanel");
        Assert.Equal(1, Count("Canvas"));
        Assert.Equal(new Vector3(0, 0, -3), panel.localPosition);
        Assert.NotNull(panel.GetComponent<LuaBehaviour>());
        string go = "LoginPanel (UnityEngine.GameObject)";
        Assert.Equal("Awake(" + go + ") created(" + go + ")", Scene.Log());

        panels.ClosePanel("LoginPanel");
        // The panel is still present right after ClosePanel and gone once a frame has run.
        Assert.True(Layer("Canvas").Find("LoginPanel") != null);
        Scene.Frames(1);
        Assert.Null(Layer("Canvas").Find("LoginPanel"));
    }

    [Fact]
    public void AnUnknownGroupOrAssetMakesNothing()
    {
        PanelManager panels = Start();
        panels.CreatePanel("Nope", "Login", Scene.Record("created"));
        panels.CreatePanel("Main", "Shop", Scene.Record("created"));
        panels.CreateRoomPanel("Main", "Missing", Scene.Record("created"));
        Assert.Equal(0, Count("Canvas"));
        Assert.Equal(0, Count("Lobby"));
        Assert.Equal("", Scene.Log());
    }

    [Fact]
    public void CreateBasePanelBuildsNamedChildrenUnderTheHiddenBaseLayer()
    {
        PanelManager panels = Start();
        Transform layer = Layer("BasePanel");
        // The layer ends up inactive, with a child for each listed name, and the callback gets no
        // arguments.
        panels.CreateBasePanel("Main", "Base", new ArrayList { "Chat", "Menu" }, Scene.Record("built"));
        Assert.False(layer.gameObject.activeSelf);
        Assert.NotNull(layer.Find("Chat"));
        Assert.Same(layer.Find("Menu").gameObject, panels.getBasePanelChild("Menu"));
        Assert.Equal("built()", Scene.Log());
    }

    [Fact]
    public void RoomPanelsRepeatTipPanelsDoNotAndBothClose()
    {
        PanelManager panels = Start();
        panels.CreateRoomPanel("Main", "Room");
        panels.CreateRoomPanel("Main", "Room");
        panels.CreateTipPanel("Main", "Login");
        panels.CreateTipPanel("Main", "Login");
        // Two room panels share the Lobby, while the second tip request adds nothing; the tip
        // panel sits at z -3 and the room panel at zero.
        Assert.Equal(2, Count("Lobby"));
        Assert.Equal(Vector3.zero, Layer("Lobby").Find("RoomPanel").localPosition);
        Assert.Equal(1, Count("TipShowLayer"));
        Assert.Equal(-3, Layer("TipShowLayer").Find("LoginPanel").localPosition.z);

        panels.CloseRoomPanel("RoomPanel");
        panels.CloseTipPanel("LoginPanel");
        Scene.Frames(1);
        Assert.Equal(1, Count("Lobby"));
        Assert.Equal(0, Count("TipShowLayer"));
    }

    [Fact]
    public void OnSetRoomParentMovesAnObjectOntoTheLobbyAndScriptsIt()
    {
        PanelManager panels = Start();
        GameObject room = new GameObject("RoomPanel");
        room.transform.localPosition = new Vector3(5, 5, 5);
        // The object is moved under the Lobby with its local position reset from (5, 5, 5) to
        // zero, and a LuaBehaviour runs the Lua Awake.
        panels.onSetRoomParent(room);
        Assert.Same(Layer("Lobby"), room.transform.parent);
        Assert.Equal(Vector3.zero, room.transform.localPosition);
        Assert.Equal("Awake(RoomPanel (UnityEngine.GameObject))", Scene.Log());
    }
}
