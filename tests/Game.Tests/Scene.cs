using System;
using System.IO;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the host does, on a copy of the Lua scripts that also holds a recorder: Lua
/// functions from Test.record(name) log their calls, which Log() takes.
/// </summary>
static class Scene
{
    const string Recorder = @"
Test = { log = {} }
function Test.record(name)
    return function(...)
        local parts = table.pack(...)
        for i = 1, parts.n do parts[i] = tostring(parts[i]) end
        table.insert(Test.log, name .. '(' .. table.concat(parts, ', ') .. ')')
    end
end
function Test.take()
    local log = table.concat(Test.log, ' ')
    Test.log = {}
    return log
end
";
    const string StartHook = @"
local start = Network.Start
function Network.Start(...) Test.record('Network.Start')(...) return start(...) end
";

    /// <summary>
    /// Builds a framework root with the game's Lua scripts (testLua added to Game.lua), puts the
    /// Canvas and Main in a new scene and runs the frames up to StartGame. Returns what Lua logged.
    /// </summary>
    public static string Start(string testLua = "", bool withLua = true)
    {
        PlayerLoop.Quit();
        string root = Directory.CreateTempSubdirectory("game").FullName;
        if (withLua)
        {
            string source = Path.Combine(AppContext.BaseDirectory, "Lua");
            Directory.CreateDirectory(Path.Combine(root, "Lua"));
            File.WriteAllText(Path.Combine(root, "Lua", "Game.lua"), Recorder + File.ReadAllText(Path.Combine(source, "Game.lua")) + testLua);
            File.WriteAllText(Path.Combine(root, "Lua", "Network.lua"), File.ReadAllText(Path.Combine(source, "Network.lua")) + StartHook);
        }
        AppConst.FrameworkRoot = root;
        Screen.width = 1920;
        Screen.height = 1080;
        Application.isMobilePlatform = false;
        GameObject canvas = new GameObject("Canvas");
        canvas.tag = "Canvas";
        canvas.AddComponent<CanvasScaler>();
        new GameObject("Main").AddComponent<Main>();
        Frames(61);
        return withLua ? Log() : null;
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            PlayerLoop.RunFrame();
        }
    }

    public static object[] Call(string func, params object[] args)
    {
        return Util.CallMethod("Test", func, args);
    }

    public static LuaFunction Record(string name)
    {
        return (LuaFunction)Call("record", name)[0];
    }

    public static string Log()
    {
        return (string)Call("take")[0];
    }
}
