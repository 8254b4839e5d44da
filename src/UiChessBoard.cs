/*
 * Converts pointer positions over a square board into cell indices from 0 to PanelSize - 1 and
 * forwards them to Lua callbacks, each called with Pcaller first. Awake measures the board and its
 * cells, MousePos does every screen-to-cell conversion, and the handlers drop events that fall
 * outside the grid. Between pointer enter and exit, Update polls the hover cell through onGetPos,
 * which reports only changes. While the left button is held, MousePos also sends raw board
 * coordinates to the drow callback, and pointer up ends that with -1, -1.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class UiChessBoard : UnityEngine.MonoBehaviour, IPointerDownHandler, IPointerExitHandler,
                                                       IPointerEnterHandler, IPointerUpHandler,
                                                       IPointerClickHandler,IBeginDragHandler,
                                                       IDragHandler
{
    private Canvas canvas;
    private RectTransform rectTransform;
    public int PanelSize = 19;
    /// <summary>
    /// Margin between the board edge and the grid, in unscaled units. Awake reads it, so it must be
    /// set in the inspector beforehand.
    /// </summary>
    public float Side;

    private float _GridWidth = 20f;
    private float PanelWidth;

    private LuaInterface.LuaFunction CallLuaClick = null;
    private LuaInterface.LuaFunction CallLuaClickDown = null;
    private LuaInterface.LuaFunction CallLuaMove = null;
    private LuaInterface.LuaFunction CallLuaEnter = null;
    private LuaInterface.LuaFunction CallLuaExit = null;
    private LuaInterface.LuaFunction CallLuaDrow = null;
    private LuaInterface.LuaFunction CallLuaBeginDrag = null;
    private LuaInterface.LuaFunction CallLuaDrag=null;
    private LuaInterface.LuaFunction CallLuaEndDrag=null;
    private object Pcaller=null;

    private bool IsUpdate = false;

    public int MouseChess;

    public int GameState = 0;


    /// <summary>
    /// Last hover cell reported to the move callback, where -1 means none yet.
    /// </summary>
    float xpos = -1;
    float ypos = -1;

    Camera main;

    void Awake()
    {
        main = GameObject.FindWithTag("GuiCamera").GetComponent<Camera>();
        PanelWidth = (this.transform).GetComponent<RectTransform>().rect.size.y;
        // Example: a height of 800, Side 20 and PanelSize 19 give (800 - 40) / 19 = 40 units per
        // cell, before scaling.
        _GridWidth = (PanelWidth - 2 * Side) / PanelSize;
    }

    /// <summary>
    /// 获得棋盘宽度
    /// </summary>
    public float getPanelWidth()
    {
        return PanelWidth;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        Vector2 pos = MousePos(Input.mousePosition,true,true);
        if (pos.x < 0 || pos.x > PanelSize - 1 || pos.y < 0 || pos.y > PanelSize - 1)
        {
            return;
        }
        if (CallLuaBeginDrag != null)
        {
            CallLuaBeginDrag.LazyCall(Pcaller, pos.x, pos.y);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        Vector2 pos = MousePos(Input.mousePosition,true,true);
        if (pos.x < 0 || pos.x > PanelSize - 1 || pos.y < 0 || pos.y > PanelSize - 1)
        {
            return;
        }
        if (CallLuaDrag != null)
        {
            CallLuaDrag.LazyCall(Pcaller, pos.x, pos.y);
        }
    }

    public void OnPointerClick(PointerEventData pointerEventData)
    {
        Vector2 pos = MousePos(Input.mousePosition,true,true);
        if (pos.x < 0 || pos.x > PanelSize - 1 || pos.y < 0 || pos.y > PanelSize - 1)
        {
            return;
        }
        if (CallLuaClick != null)
        {
            CallLuaClick.LazyCall(Pcaller, pos.x, pos.y);
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        xpos = -1;
        ypos = -1;
        // Clearing the last cell makes the first cell hovered after entering get reported, even if
        // it matches the cell hovered before the exit.
        IsUpdate = true;
        if (CallLuaEnter != null)
        {
            CallLuaEnter.LazyCall(Pcaller);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        IsUpdate = false;
        if (CallLuaExit != null)
        {
            CallLuaExit.LazyCall(Pcaller);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (CallLuaDrow != null)
        {
            // Passing -1, -1 with true marks the end of the held-button stream that MousePos
            // sends.
            CallLuaDrow.LazyCall(Pcaller, -1, -1, true);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Vector2 pos = MousePos(Input.mousePosition,true,false);
        if (pos.x < 0 || pos.x > PanelSize - 1 || pos.y < 0 || pos.y > PanelSize - 1)
        {
            return;
        }
        if (CallLuaClickDown != null)
        {
            CallLuaClickDown.LazyCall(Pcaller, pos.x, pos.y);
        }
    }

    public void onSetCallPos(LuaInterface.LuaFunction click, LuaInterface.LuaFunction clickdown,
            LuaInterface.LuaFunction move,LuaInterface.LuaFunction enter, LuaInterface.LuaFunction exit,
            LuaInterface.LuaFunction drow,LuaInterface.LuaFunction begindrag,LuaInterface.LuaFunction drag, object pcaller)
    {
        CallLuaClick = click;
        CallLuaClickDown = clickdown;
        CallLuaMove = move;
        CallLuaEnter = enter;
        CallLuaExit = exit;
        CallLuaDrow = drow;
        CallLuaBeginDrag = begindrag;
        CallLuaDrag = drag;
        Pcaller = pcaller;
    }

    /// <summary>
    /// 棋盘单元格大小
    /// </summary>
    public float GridWidth
    {
        get
        {
            return _GridWidth;
        }
    }

    /// <summary>
    /// 计算鼠标位置
    /// </summary>
    private Vector2 MousePos(Vector2 sPos,bool isdown,bool clock=false)
    {
        // Rescales screen pixels to a 1920-wide reference so they can be compared with PanelWidth.
        float fWHRate = 1920f / Screen.width;

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {

            float fcurWH;
            if (Screen.width > Screen.height)
            {
                fcurWH = (float)Screen.width / Screen.height;
            }
            else
            {
                fcurWH = (float)Screen.height / Screen.width;
            }
            if (fcurWH > 4.0f / 3 && Screen.width >= 1920)
            {
                fWHRate = 1;
            }
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            // Android screens wider than 1.7 scale by height to 1080, narrower ones scale by width
            // to 1920, and exactly 1.7 stays unscaled. For example, 2400x1080 gives 1080 / 1080 =
            // 1.
            if ((float)Screen.width / Screen.height > 1.7f)
            {
                fWHRate = 1080f / Screen.height;
            }
            else if ((float)Screen.width / Screen.height < 1.7f)
            {
                fWHRate = 1920f / Screen.width;
            }
            else
            {
                fWHRate = 1;
            }
        }


        float xx = main.WorldToScreenPoint(base.gameObject.transform.position).x*fWHRate;        //获得棋盘中心的屏幕坐标
        float yy = main.WorldToScreenPoint(base.gameObject.transform.position).y*fWHRate;
        sPos = new Vector2(sPos.x* fWHRate, sPos.y * fWHRate);
        float ss = base.gameObject.GetComponent<RectTransform>().localScale.x;           //计算棋盘的规模

        // Moves the origin to the board's top-left corner with y growing downward, because screen
        // y grows upward. Multiplying by ss converts the unscaled PanelWidth to the board's scaled
        // size.
        Vector2 MovePos = new Vector2(sPos.x- xx + (PanelWidth *ss) / 2, PanelWidth * ss / 2 - sPos.y+ yy);//计算棋盘的物体坐标

        float picntx = 0;
        float picnty = 0;

        // Only OnPointerDown and onGetPos pass clock false, and they send coordinates here only
        // while the left button is down.
        if (!clock && Input.GetMouseButton(0) && CallLuaDrow!=null)
        {
            CallLuaDrow.LazyCall(Pcaller, MovePos.x, MovePos.y, isdown);
        }

        // Example: PanelWidth 800, ss 1, Side 20 and a cell of 40, with the pointer 100 right of
        // and 50 above the centre, give MovePos (500, 350) and cell (12, 8). The int cast
        // truncates toward zero, so a point up to one cell before the margin still yields 0.
        picntx = (int)((MovePos.x -Side*ss)/ (_GridWidth * ss));
        picnty = (int)((MovePos.y - Side * ss) / (_GridWidth * ss));
        // Anything beyond the grid returns (-1, -1), which the range check in every caller
        // rejects.
        if (picntx < 0 || picnty < 0 || picntx > PanelSize - 1 || picnty > PanelSize - 1)
        {
            return new Vector2(-1, -1);
        }
        return new Vector2(picntx, picnty);
    }

    /// <summary>
    /// 获得鼠标坐标位置
    /// </summary>
    public void onGetPos(bool state)
    {
        // Passing false as isdown marks any drow messages sent during hover polling.
        Vector2 pos = MousePos(Input.mousePosition,false);

        // A state of true forces a report even when the cell has not changed.
        if (!state)
        {
            if (pos.x == xpos && pos.y == ypos)
            {
                return;
            }
        }
        // Off-grid positions return before the last cell is updated, so moving back onto that same
        // cell is not reported again.
        if (pos.x < 0 || pos.x > PanelSize - 1 || pos.y < 0 || pos.y > PanelSize - 1)
        {
            return;
        }
        xpos = pos.x;
        ypos = pos.y;
        if (CallLuaMove != null)
        {
            CallLuaMove.LazyCall(Pcaller, state, pos.x, pos.y);
        }
    }

    void Update()
    {
        if (IsUpdate) onGetPos(false);
    }
}
