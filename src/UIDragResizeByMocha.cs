/*
 * Forwards drag events on a UI element to Lua functions registered through onSetCallPos. Nothing
 * here moves or resizes the element, so any change of layout is up to those functions. OnBeginDrag
 * records the starting pointer, size and parent position. OnDrag then hands these to Lua each
 * frame, along with the current pointer.
 */
using UnityEngine;
using UnityEngine.EventSystems;//引用这个

public class UIDragResizeByMocha : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    private Vector3 tTargetPos;
    private Vector3 tMousePos;
    private float tWidth;
    private float tHeight;

    private Vector3 m_basePoint;

    public float m_validityWidth = 10;

    private RectTransform imgRect;//要改变尺寸的图片
    private RectTransform PrantimgRect;

    private LuaInterface.LuaFunction CallLuaBeginDrag = null;
    private LuaInterface.LuaFunction CallLuaEndDrag = null;
    private LuaInterface.LuaFunction CallLuaDrag = null;
    private object Pcaller = null;
    private bool IsDrag = true;

    Vector3 m_offset;
    // Use this for initialization
    void Start()
    {

    }

    public void onSetCallPos(LuaInterface.LuaFunction BeginDrag, LuaInterface.LuaFunction Drag, LuaInterface.LuaFunction EndDrag, object pcaller)
    {
        CallLuaBeginDrag = BeginDrag;
        CallLuaDrag = Drag;
        CallLuaEndDrag = EndDrag;
        Pcaller = pcaller;
    }

    /// <summary>
    /// Runs at drag start, so the values passed to the drag callback describe the state when the
    /// drag began. The parent must carry a RectTransform.
    /// </summary>
    private void DoRefresh(PointerEventData eventData)
    {
        tMousePos = eventData.position;
        tWidth = this.GetComponent<RectTransform>().sizeDelta.x;
        tHeight = this.GetComponent<RectTransform>().sizeDelta.y;
        imgRect = this.GetComponent<RectTransform>();
        PrantimgRect = imgRect.transform.parent.GetComponent<RectTransform>();
        tTargetPos = PrantimgRect.localPosition;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        DoRefresh(eventData);
        Vector3 mouseWorldPos;
        RectTransformUtility.ScreenPointToWorldPointInRectangle(PrantimgRect, eventData.position, eventData.pressEventCamera, out mouseWorldPos);
        //得到偏移量
        m_offset = transform.position - mouseWorldPos;
        if (CallLuaBeginDrag != null)
        {
            CallLuaBeginDrag.LazyCall();
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        Vector3 mouseWorldPos;
        // The projection onto the parent's plane can fail when the camera ray cannot reach that
        // plane, and such frames are skipped.
        bool hasOut = RectTransformUtility.ScreenPointToWorldPointInRectangle(PrantimgRect, eventData.position, eventData.pressEventCamera, out mouseWorldPos);
        if (hasOut)
        {
            if (CallLuaDrag != null)
            {
                CallLuaDrag.LazyCall(tTargetPos, transform.position, Input.mousePosition, tMousePos, transform, PrantimgRect, mouseWorldPos, imgRect, tWidth, tHeight, m_offset);
            }
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (CallLuaEndDrag != null)
        {
            // Only the parent rect is passed to the end callback.
            CallLuaEndDrag.LazyCall(PrantimgRect);
        }
    }
}
