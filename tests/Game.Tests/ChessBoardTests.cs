/*
 * Drives UiChessBoard with pointer events and mouse positions, then compares the text Scene.Log
 * returns from the recorded callbacks with the expected calls. Each test builds a fresh board
 * through Board(): an 800 by 800 rect centred at (960, 540) with Side 20, so its top-left corner
 * is at (560, 940) and GridWidth is 40. Input, Application and the event object are static, so
 * each test sets the mouse state it needs and puts the platform back to desktop. Reading Scene.Log
 * also empties it, as the second assert of the first test shows.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class ChessBoardTests
{
    static readonly PointerEventData E = new PointerEventData();

    static UiChessBoard Board()
    {
        Scene.Start();
        Application.platform = RuntimePlatform.LinuxPlayer;
        // Input is static, so the left button is released here in case an earlier test left it
        // held.
        Input.SetMouseButton(0, false);
        GameObject camera = new GameObject("GuiCamera");
        camera.tag = "GuiCamera";
        camera.AddComponent<Camera>();
        GameObject go = new GameObject("Board");
        go.SetActive(false);
        ((RectTransform)go.transform).sizeDelta = new Vector2(800, 800);
        go.transform.localPosition = new Vector3(960, 540, 0);
        UiChessBoard board = go.AddComponent<UiChessBoard>();
        board.Side = 20;
        go.SetActive(true);
        // Each callback is logged under its name; the final "me" is the caller, which heads every
        // logged call.
        board.onSetCallPos(Scene.Record("click"), Scene.Record("down"), Scene.Record("move"), Scene.Record("enter"),
            Scene.Record("exit"), Scene.Record("drow"), Scene.Record("begin"), Scene.Record("drag"), "me");
        return board;
    }

    /// <summary>
    /// Only Input.mousePosition changes between presses, so the board must take the cell from it
    /// rather than from the event data.
    /// </summary>
    static void Press(UiChessBoard board, float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        board.OnPointerClick(E);
        board.OnPointerDown(E);
        board.OnBeginDrag(E);
        board.OnDrag(E);
    }

    [Fact]
    public void PointerCellsReachLuaWithTheCallerFirstAndOffBoardNothing()
    {
        UiChessBoard board = Board();
        Assert.Equal(40f, board.GridWidth);
        Assert.Equal(800f, board.getPanelWidth());
        // (560, 940) is the top-left corner and maps to cell (0, 0); (1000, 700) lies 440 right
        // and 240 down from it and maps to (10, 5).
        Press(board, 560, 940);
        Press(board, 1000, 700);
        Assert.Equal("click(me, 0.0, 0.0) down(me, 0.0, 0.0) begin(me, 0.0, 0.0) drag(me, 0.0, 0.0) "
            + "click(me, 10.0, 5.0) down(me, 10.0, 5.0) begin(me, 10.0, 5.0) drag(me, 10.0, 5.0)", Scene.Log());
        // Each press lies just outside one edge: right of 1360, left of 560, below the bottom at
        // 140 and above the top at 940, so none is logged; the empty string also shows the
        // previous Log call cleared the record.
        Press(board, 1400, 540);
        Press(board, 500, 540);
        Press(board, 960, 100);
        Press(board, 960, 1000);
        Assert.Equal("", Scene.Log());
    }

    [Fact]
    public void MobileScalesFollowTheScreenRatio()
    {
        UiChessBoard board = Board();
        Application.platform = RuntimePlatform.Android;
        Screen.width = 1800;
        Screen.height = 1000;
        Input.mousePosition = new Vector3(1165, 540, 0);
        board.OnPointerClick(E);
        Application.platform = RuntimePlatform.IPhonePlayer;
        Screen.width = 2000;
        Screen.height = 1125;
        Input.mousePosition = new Vector3(1305, 540, 0);
        board.OnPointerClick(E);
        // Puts the static platform back to desktop so later tests don't run the mobile path.
        Application.platform = RuntimePlatform.LinuxPlayer;
        Assert.Equal("click(me, 15.0, 9.0) click(me, 18.0, 9.0)", Scene.Log());
    }

    [Fact]
    public void MoveIsPolledAfterEnterOnlyWhenTheCellChanges()
    {
        UiChessBoard board = Board();
        Input.mousePosition = new Vector3(1000, 700, 0);
        // No move is logged for this frame, since polling starts only after OnPointerEnter.
        Scene.Frames(1);
        board.OnPointerEnter(E);
        // Two frames at an unchanged position log a single move.
        Scene.Frames(2);
        Input.mousePosition = new Vector3(1010, 700, 0);
        Scene.Frames(1);
        Input.mousePosition = new Vector3(1040, 700, 0);
        Scene.Frames(1);
        Input.mousePosition = new Vector3(1400, 540, 0);
        Scene.Frames(1);
        board.OnPointerExit(E);
        Input.mousePosition = new Vector3(1040, 700, 0);
        Scene.Frames(1);
        // After the exit, re-entering reports the cell (11, 5) again although it was the last one
        // sent before leaving, so a re-entry reports the current cell anew.
        board.OnPointerEnter(E);
        Scene.Frames(1);
        Assert.Equal("enter(me) move(me, false, 10.0, 5.0) move(me, false, 11.0, 5.0) exit(me) "
            + "enter(me) move(me, false, 11.0, 5.0)", Scene.Log());
    }

    [Fact]
    public void HeldLeftButtonSendsTheRawPositionToDrowAndReleaseSendsMinusOne()
    {
        UiChessBoard board = Board();
        Input.mousePosition = new Vector3(1000, 700, 0);
        Input.SetMouseButton(0, true);
        board.OnPointerDown(E);
        board.OnPointerClick(E);
        board.OnPointerEnter(E);
        Scene.Frames(1);
        board.OnPointerUp(E);
        Input.SetMouseButton(0, false);
        // With the button held, drow gets the raw offset from the top-left corner, (440, 240),
        // with true on the pointer-down call and false on the per-frame call; the release sends
        // (-1, -1).
        Assert.Equal("drow(me, 440.0, 240.0, true) down(me, 10.0, 5.0) click(me, 10.0, 5.0) enter(me) "
            + "drow(me, 440.0, 240.0, false) move(me, false, 10.0, 5.0) drow(me, -1, -1, true)", Scene.Log());
    }
}
