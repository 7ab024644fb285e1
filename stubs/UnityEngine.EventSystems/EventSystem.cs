// Stand-in for UnityEngine.EventSystems: the selected object, its keyboard and gamepad navigation,
// pointer event data and the handler interfaces that the host calls when it clicks or hovers an object.
using System;
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }

    public class EventSystem : UIBehaviour
    {
        static EventSystem currentSystem;
        public static EventSystem current
        {
            // When no system is set, this getter searches the scene for one; in Unity, current is
            // the last enabled EventSystem and stays null when there is none.
            get => currentSystem != null ? currentSystem : currentSystem = Object.FindObjectOfType<EventSystem>();
            set => currentSystem = value;
        }
        public GameObject firstSelectedGameObject;
        public GameObject currentSelectedGameObject { get; private set; }
        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;
        /// <summary>
        /// This stub only stores the object, while Unity also sends a deselect event to the old
        /// selection and a select event to the new one.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected, BaseEventData data) => currentSelectedGameObject = selected;
        /// <summary>
        /// Always false in this stub, unlike Unity, which reports whether the pointer is over a UI
        /// object.
        /// </summary>
        public bool IsPointerOverGameObject() => false;

        /// <summary>
        /// As the engine's input module: a direction ("Horizontal"/"Vertical") moves the selection from a
        /// Selectable to the nearest active, interactable Selectable that way (scored as the engine does: the
        /// distance along that way over the squared distance); "Submit" clicks the selected Button.
        /// </summary>
        void Update()
        {
            Vector3 way = new Vector3(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"));
            GameObject selected = currentSelectedGameObject;
            if (way != Vector3.zero && selected != null && selected.GetComponent<Selectable>() != null)
            {
                float best = 0f;
                foreach (Selectable s in FindObjectsOfType<Selectable>())
                {
                    Vector3 to = s.transform.position - selected.transform.position;
                    float score = (way.x * to.x + way.y * to.y) / (to.magnitude * to.magnitude);
                    if (s.interactable && s.enabled && score > best) { best = score; currentSelectedGameObject = s.gameObject; }
                }
            }
            if (Input.GetButtonDown("Submit") && selected != null)
            {
                selected.GetComponent<Button>()?.OnPointerClick(new PointerEventData(this));
            }
        }
    }

    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
        /// <summary>
        /// A plain field here; in Unity it reads and sets the event system's current selection.
        /// </summary>
        public GameObject selectedObject;
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left, Right, Middle }
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public int clickCount = 1;
        public Vector2 position;
        public Vector2 scrollDelta;
        public InputButton button;
        public GameObject pointerEnter, pointerPress;
    }

    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IScrollHandler : IEventSystemHandler { void OnScroll(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }

    public enum EventTriggerType { PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick, Drag, Drop, Scroll, BeginDrag, EndDrag }

    /// <summary>Calls the entries' callbacks for the pointer events it receives.</summary>
    public class EventTrigger : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler
    {
        [Serializable] public class TriggerEvent : Events.UnityEvent<BaseEventData> { }
        [Serializable] public class Entry
        {
            public EventTriggerType eventID;
            public TriggerEvent callback = new TriggerEvent();
        }
        public List<Entry> triggers = new List<Entry>();
        /// <summary>Calls the entries of that event; the host sends the drag events this way.</summary>
        public void Raise(EventTriggerType id, BaseEventData data) { foreach (Entry e in triggers.ToArray()) if (e.eventID == id) e.callback.Invoke(data); }
        public void OnPointerClick(PointerEventData eventData) => Raise(EventTriggerType.PointerClick, eventData);
        public void OnPointerEnter(PointerEventData eventData) => Raise(EventTriggerType.PointerEnter, eventData);
        public void OnPointerExit(PointerEventData eventData) => Raise(EventTriggerType.PointerExit, eventData);
        public void OnPointerDown(PointerEventData eventData) => Raise(EventTriggerType.PointerDown, eventData);
        public void OnPointerUp(PointerEventData eventData) => Raise(EventTriggerType.PointerUp, eventData);
    }
}
