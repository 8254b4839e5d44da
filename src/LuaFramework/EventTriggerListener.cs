/*
 * Forwards Unity UI input callbacks to plain C# delegates, so callers can react to pointer, drag,
 * selection and navigation input on a GameObject. GetListener attaches a listener to an object,
 * reusing one that is already there. Each overridden handler checks whether its event has
 * subscribers and, if so, calls them with the listener's own GameObject and the event data.
 * Handlers can be added with += on an event or swapped out through the matching Set method, and
 * both act on the same backing delegate.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace LuaFramework {
    /// <summary>
    /// None of the overrides call the base EventTrigger method, so every callback goes only to this
    /// class's events.
    /// </summary>
    public class EventTriggerListener : EventTrigger {
	/// <summary>
	/// Every delegate takes the sender object first, so one handler can serve several objects and
	/// still tell them apart.
	/// </summary>
	public delegate void PointerEventDelegate(GameObject go, PointerEventData eventData);
	public delegate void AxisEventDelegate (GameObject go, AxisEventData eventData);
	public delegate void BaseEventDelegate(GameObject go , BaseEventData eventData);

        /// <summary>
        /// The returned listener is the object's existing one if it has one; otherwise a new one is
        /// added. Calling this twice on the same object yields the same component rather than a
        /// second listener.
        /// </summary>
        public static EventTriggerListener GetListener(GameObject go)
        {
            EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
            // The null test also covers the case where no listener has been added yet.
            if (listener == null) listener = go.AddComponent<EventTriggerListener>();
            return listener;
        }

	public event PointerEventDelegate onPointerEnter;
	public override void OnPointerEnter(PointerEventData eventData)
	{
		// The null check makes an event with no subscribers a no-op rather than a
		// NullReferenceException.
		if (onPointerEnter != null) onPointerEnter(gameObject, eventData);
	}

	public event PointerEventDelegate onPointerExit;
	public override void OnPointerExit(PointerEventData eventData)
	{
		if (onPointerExit != null) onPointerExit(gameObject, eventData);

	}

	public event PointerEventDelegate onPointerDown;
	public override void OnPointerDown(PointerEventData eventData)
	{
		if (onPointerDown != null) onPointerDown(gameObject, eventData);
	}

	public event PointerEventDelegate onPointerUp;
	public override void OnPointerUp(PointerEventData eventData)
	{
		if (onPointerUp != null) onPointerUp(gameObject, eventData);
	}

	public event PointerEventDelegate onPointerClick;

	public override void OnPointerClick(PointerEventData eventData)
	{
		if (onPointerClick != null) onPointerClick(gameObject, eventData);
	}

	public event PointerEventDelegate onInitializePotentialDrag;
	public override void OnInitializePotentialDrag(PointerEventData eventData)
	{
		if (onInitializePotentialDrag != null) onInitializePotentialDrag(gameObject, eventData);
	}

	public event PointerEventDelegate onBeginDrag;
	public override void OnBeginDrag(PointerEventData eventData)
	{
		if (onBeginDrag != null) onBeginDrag(gameObject, eventData);
	}

	public event PointerEventDelegate onDrag;
	public override void OnDrag(PointerEventData eventData)
	{
		if (onDrag != null) onDrag(gameObject, eventData);
	}

	public event PointerEventDelegate onEndDrag;
	public override void OnEndDrag(PointerEventData eventData)
	{
		if (onEndDrag != null) onEndDrag(gameObject, eventData);
	}

	public event PointerEventDelegate onDrop;
	public override void OnDrop(PointerEventData eventData)
	{
		if (onDrop != null) onDrop(gameObject, eventData);
	}

	public event PointerEventDelegate onScroll;
	public override void OnScroll(PointerEventData eventData)
	{
		if (onScroll != null) onScroll(gameObject, eventData);
	}

	/// <summary>
	/// Selection and submit callbacks carry only BaseEventData, with no pointer position, so they
	/// use the base delegate type.
	/// </summary>
	public event BaseEventDelegate onUpdateSelected;
	public override void OnUpdateSelected(BaseEventData eventData)
	{
		if (onUpdateSelected != null) onUpdateSelected(gameObject, eventData);
	}

	public event BaseEventDelegate onSelect;
	public override void OnSelect(BaseEventData eventData)
	{
		if (onSelect != null) onSelect(gameObject, eventData);
	}

	public event BaseEventDelegate onDeselect;
	public override void OnDeselect(BaseEventData eventData)
	{
		if (onDeselect != null) onDeselect(gameObject, eventData);
	}

	/// <summary>
	/// Move is the only callback whose data is AxisEventData, which carries the navigation
	/// direction.
	/// </summary>
	public event AxisEventDelegate onMove;
	public override void OnMove(AxisEventData eventData)
	{
		if (onMove != null) onMove(gameObject, eventData);
	}

	public event BaseEventDelegate onSubmit;
	public override void OnSubmit (BaseEventData eventData)
	{
		if (onSubmit != null) onSubmit(gameObject, eventData);
	}

	public event BaseEventDelegate onCancel;
	public override void OnCancel(BaseEventData eventData)
	{
		if (onCancel != null) onCancel(gameObject, eventData);
	}

	/// <summary>
	/// Assignment replaces every handler added earlier with +=. For example, two += subscribers
	/// followed by this call leave only pc, and passing null removes them all.
	/// </summary>
	public void SetonPointerEnter(PointerEventDelegate pc){
		onPointerEnter = pc; 
	}

	public void SetonPointerExit(PointerEventDelegate pc){
		onPointerExit = pc; 
	}

	public void SetonPointerDown(PointerEventDelegate pc){
		onPointerDown = pc; 
	}

	public void SetonPointerUp(PointerEventDelegate pc){
		onPointerUp = pc; 
	}

	public void SetonPointerClick(PointerEventDelegate pc){
		onPointerClick = pc; 
	}

	public void SetonInitializePotentialDrag(PointerEventDelegate pc){
		onInitializePotentialDrag = pc; 
	}

	public void SetonBeginDrag(PointerEventDelegate pc){
		onBeginDrag = pc; 
	}

	public void SetonDrag(PointerEventDelegate pc){
		onDrag = pc; 
	}

	public void SetonEndDrag(PointerEventDelegate pc){
		onEndDrag = pc; 
	}

	public void SetonDrop(PointerEventDelegate pc){
		onDrop = pc; 
	}

	public void SetonScroll(PointerEventDelegate pc){
		onScroll = pc; 
	}

	/// <summary>
	/// Unlike the pointer setters, this and the next four take BaseEventDelegate to match their
	/// events.
	/// </summary>
	public void SetonUpdateSelected(BaseEventDelegate pc){
		onUpdateSelected = pc; 
	}

	public void SetonSelect(BaseEventDelegate pc){
		onSelect = pc; 
	}

	public void SetonDeselect(BaseEventDelegate pc){
		onDeselect = pc; 
	}

	public void SetonSubmit(BaseEventDelegate pc){
		onSubmit = pc; 
	}

	public void SetonCancel(BaseEventDelegate pc){
		onCancel = pc; 
	}

	/// <summary>
	/// Replaces any existing move handlers with pc, just as the other setters do.
	/// </summary>
	public void setonMove(AxisEventDelegate pc){
		onMove = pc; 
	}
    }
}
