// The start: plays Unity's part. It builds the scene objects that Main looks up and runs the player
// loop at Application.targetFrameRate until its standard input closes, then quits.
using System;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;

Screen.width = 1920;
Screen.height = 1080;
GameObject canvas = new GameObject("Canvas");
canvas.tag = "Canvas";
canvas.AddComponent<CanvasScaler>();
new GameObject("Main").AddComponent<LuaFramework.Main>();
Debug.Log("host: Main added, running the player loop at " + Application.targetFrameRate + " fps");

Task input = Task.Run(() => { while (Console.In.ReadLine() != null) { } });
while (!input.IsCompleted)
{
    PlayerLoop.RunFrame();
    Thread.Sleep(1000 / Math.Max(Application.targetFrameRate, 1));
}
PlayerLoop.Quit();
