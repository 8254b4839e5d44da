/*
 * Checks that comma-separated event messages reach the registered callback, prefixed with the
 * registered name, and that quitting the player loop prints an uninit message.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class YouMeCallBackTests
{
    [Fact]
    public void EventsReachLuaAndQuitUnInitsTheSdk()
    {
        Scene.Start();
        GameObject go = new GameObject("YouMe");
        go.AddComponent<YouMeCallBack>().onSetCallBack("me", Scene.Record("event"));
        go.SendMessage("OnEvent", "2,0");
        go.SendMessage("OnEvent", "7,-3");
        Assert.Equal("event(me, 2, 0) event(me, 7, -3)", Scene.Log());
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // Console output is captured only around the quit and restored before asserting, so the
        // check sees just what quitting wrote.
        Console.SetOut(output);
        PlayerLoop.Quit();
        Console.SetOut(console);
        Assert.Contains("YouMe UnInit", output.ToString());
    }
}
