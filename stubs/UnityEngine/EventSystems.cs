// Stand-in for the Unity engine (part 11: UnityEngine.EventSystems), written for this project
// because Unity can't be had here.
namespace UnityEngine.EventSystems
{
    /// <summary>
    /// The event data types carry only a few settable members, and the handler interfaces match
    /// Unity's shapes.
    /// </summary>
    public class BaseEventData
    {
    }

    /// <summary>
    /// Built with no arguments here, while Unity's PointerEventData constructor takes the
    /// EventSystem.
    /// </summary>
    public class PointerEventData : BaseEventData
    {
        public Vector2 position { get; set; }

        public Vector2 delta { get; set; }

        public Camera pressEventCamera { get; set; }
    }

    public class AxisEventData : BaseEventData
    {
    }

    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    /// <summary>
    /// Every method here has an empty body, while Unity's EventTrigger runs the entries registered
    /// for that event type.
    /// </summary>
    public class EventTrigger : MonoBehaviour
    {
        public virtual void OnPointerEnter(PointerEventData eventData)
        {
        }
        public virtual void OnPointerExit(PointerEventData eventData)
        {
        }
        public virtual void OnPointerDown(PointerEventData eventData)
        {
        }
        public virtual void OnPointerUp(PointerEventData eventData)
        {
        }
        public virtual void OnPointerClick(PointerEventData eventData)
        {
        }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
        }
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
        }
        public virtual void OnDrag(PointerEventData eventData)
        {
        }
        public virtual void OnEndDrag(PointerEventData eventData)
        {
        }
        public virtual void OnDrop(PointerEventData eventData)
        {
        }
        public virtual void OnScroll(PointerEventData eventData)
        {
        }
        public virtual void OnUpdateSelected(BaseEventData eventData)
        {
        }
        public virtual void OnSelect(BaseEventData eventData)
        {
        }
        public virtual void OnDeselect(BaseEventData eventData)
        {
        }
        public virtual void OnSubmit(BaseEventData eventData)
        {
        }
        public virtual void OnCancel(BaseEventData eventData)
        {
        }
        public virtual void OnMove(AxisEventData eventData)
        {
        }
    }
}
