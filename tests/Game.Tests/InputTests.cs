/*
 * Checks that EnterClick calls Lua once per Return or keypad Enter press, passing the caller only
 * when it isn't null. It also checks that ButtonClickCon forwards a button click to Lua's
 * Game.ButtonClickCon with the Button.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class InputTests
{
    [Fact]
    public void EnterClickCallsLuaOncePerEnterPress()
    {
        Scene.Start();
        EnterClick enter = new GameObject("Enter").AddComponent<EnterClick>();
        enter.onInitCall("me", Scene.Record("enter"));
        Input.PressKey(KeyCode.Return);
        // Two frames after one press still give a single call.
        Scene.Frames(2);
        Assert.Equal("enter(me)", Scene.Log());
        enter.onInitCall(null, Scene.Record("enter"));
        Input.PressKey(KeyCode.KeypadEnter);
        PlayerLoop.RunFrame();
        // Escape is not an Enter key, so only the keypad Enter press is logged, with no arguments
        // because the caller is now null.
        Input.PressKey(KeyCode.Escape);
        PlayerLoop.RunFrame();
        Assert.Equal("enter()", Scene.Log());
    }

    [Fact]
    public void ButtonClickConSendsTheButtonToGameButtonClickCon()
    {
        Scene.Start("Game.ButtonClickCon = Test.record('click')");
        GameObject go = new GameObject("Ok");
        Button button = go.AddComponent<Button>();
        go.AddComponent<ButtonClickCon>();
        button.onClick.Invoke();
        Assert.Equal("click(Ok (UnityEngine.UI.Button))", Scene.Log());
    }
}
