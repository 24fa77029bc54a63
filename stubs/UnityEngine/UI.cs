// Stand-in for UnityEngine.UI and UnityEngine.EventSystems: components hold their values and fire their events.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData e); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData e); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData e); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData e); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData e); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData e); }

    public class BaseEventData
    {
        /// <summary>
        /// The event system argument is dropped here, unlike Unity, which keeps it on the event
        /// data.
        /// </summary>
        public BaseEventData(EventSystem es) { }
    }
    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem es) : base(es) { }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
    }

    public class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() => isActiveAndEnabled;
    }
    public class EventSystem : UIBehaviour
    {
        static EventSystem _current;
        public static EventSystem current { get => _current ? _current : null; set => _current = value; }
        public GameObject currentSelectedGameObject { get; private set; }
        public void SetSelectedGameObject(GameObject g) => currentSelectedGameObject = g;
        protected virtual void OnEnable() { _current = this; }
    }

    public enum EventTriggerType { PointerDown, PointerUp, PointerClick, Drag, BeginDrag, EndDrag }

    public class EventTrigger : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [Serializable] public class TriggerEvent : UnityEvent<BaseEventData> { }
        [Serializable]
        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }
        public List<Entry> triggers = new List<Entry>();
        void Execute(EventTriggerType id, BaseEventData e)
        {
            foreach (var t in triggers.ToList()) if (t.eventID == id) t.callback.Invoke(e);
        }
        public virtual void OnPointerClick(PointerEventData e) => Execute(EventTriggerType.PointerClick, e);
        public virtual void OnPointerDown(PointerEventData e) => Execute(EventTriggerType.PointerDown, e);
        public virtual void OnPointerUp(PointerEventData e) => Execute(EventTriggerType.PointerUp, e);
        public virtual void OnBeginDrag(PointerEventData e) => Execute(EventTriggerType.BeginDrag, e);
        public virtual void OnDrag(PointerEventData e) => Execute(EventTriggerType.Drag, e);
        public virtual void OnEndDrag(PointerEventData e) => Execute(EventTriggerType.EndDrag, e);
    }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        public Color color = Color.white;
        /// <summary>
        /// Image does not override this here, so on an Image it leaves the rect as it is, unlike
        /// Unity, where Image.SetNativeSize sizes the rect to its sprite.
        /// </summary>
        public virtual void SetNativeSize() { }
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }
    public class Text : Graphic
    {
        public string text = "";
        public int fontSize = 14;
        /// <summary>
        /// Width here is the character count times fontSize, so 5 characters at size 14 give 70,
        /// unlike Unity, which measures the laid-out glyphs of the font.
        /// </summary>
        public float preferredWidth => (text ?? "").Length * fontSize;
    }

    public class Selectable : UIBehaviour, IPointerDownHandler
    {
        public bool interactable = true;
        public Graphic targetGraphic;
        public Image image { get => targetGraphic as Image; set => targetGraphic = value; }
        public virtual bool IsInteractable() => interactable;
        // as in Unity, pressing a selectable selects it
        public virtual void OnPointerDown(PointerEventData e) { if (IsInteractable() && EventSystem.current) EventSystem.current.SetSelectedGameObject(gameObject); }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        public virtual void OnPointerClick(PointerEventData e) { if (IsActive() && interactable) onClick.Invoke(); }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        public Graphic graphic;
        [SerializeField] ToggleGroup m_Group = null;   // set by the views
        [SerializeField] bool m_IsOn = true;
        public bool isOn { get => m_IsOn; set => Set(value, true); }
        void Set(bool v, bool notify)
        {
            if (m_IsOn == v) return;
            m_IsOn = v;
            if (graphic) graphic.gameObject.SetActive(v);
            if (v && m_Group) m_Group.NotifyOn(this);
            if (notify) onValueChanged.Invoke(v);
        }
        protected virtual void OnEnable() { if (m_Group) m_Group.Register(this); if (graphic) graphic.gameObject.SetActive(m_IsOn); }
        protected virtual void OnDisable() { if (m_Group) m_Group.toggles.Remove(this); }
        public virtual void OnPointerClick(PointerEventData e)
        {
            if (!IsActive() || !interactable) return;
            if (m_IsOn && m_Group && !m_Group.allowSwitchOff) return;
            isOn = !isOn;
        }
    }
    public class ToggleGroup : UIBehaviour
    {
        public bool allowSwitchOff;
        internal readonly List<Toggle> toggles = new List<Toggle>();
        internal void Register(Toggle t) { if (!toggles.Contains(t)) toggles.Add(t); if (t.isOn) NotifyOn(t); }
        internal void NotifyOn(Toggle on) { foreach (var t in toggles.ToList()) if (t != on && t.isOn) t.isOn = false; }
    }

    public class Slider : Selectable
    {
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged = new SliderEvent();
        public float minValue = 0, maxValue = 1;
        public bool wholeNumbers;
        [SerializeField] float m_Value;
        public float value { get => m_Value; set => Set(value, true); }
        void Set(float v, bool notify)
        {
            v = Mathf.Clamp(v, minValue, maxValue);
            if (wholeNumbers) v = Mathf.Round(v);
            if (m_Value == v) return;
            m_Value = v;
            if (notify) onValueChanged.Invoke(v);
        }
    }

    public class InputField : Selectable
    {
        public enum ContentType { Standard, IntegerNumber }
        public enum CharacterValidation { None, Integer, Decimal }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        public SubmitEvent onEndEdit = new SubmitEvent();
        public int characterLimit;
        public ContentType contentType;
        public CharacterValidation characterValidation;
        public TouchScreenKeyboardType keyboardType;
        public Graphic placeholder;
        public Text textComponent;
        [SerializeField] string m_Text = "";
        public string text { get => m_Text; set => Set(value, true); }
        void Set(string v, bool notify)
        {
            v = v ?? "";
            if (characterValidation == CharacterValidation.Integer || characterValidation == CharacterValidation.Decimal)
            {   // as in Unity, a validated field drops the characters its validation refuses
                var ok = new System.Text.StringBuilder();
                foreach (var c in v)
                    if (c >= '0' && c <= '9' || c == '-' && ok.Length == 0 || c == '.' && characterValidation == CharacterValidation.Decimal && !ok.ToString().Contains('.')) ok.Append(c);
                v = ok.ToString();
            }
            if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
            if (m_Text == v) return;
            m_Text = v;
            if (textComponent) textComponent.text = v;
            if (placeholder) placeholder.gameObject.SetActive(v == "");
            if (notify) onValueChanged.Invoke(v);
        }
    }

    public class Dropdown : Selectable
    {
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
        [Serializable] public class OptionData
        {
            public string text;
            public OptionData() { }
        }
        public DropdownEvent onValueChanged = new DropdownEvent();
        public List<OptionData> options = new List<OptionData>();
        public Text captionText;
        [SerializeField] int m_Value;
        public int value { get => m_Value; set => Set(value, true); }
        void Set(int v, bool notify)
        {
            if (options.Count > 0) v = Mathf.Clamp(v, 0, options.Count - 1);
            if (m_Value == v) return;
            m_Value = v;
            RefreshShownValue();
            if (notify) onValueChanged.Invoke(v);
        }
        public void RefreshShownValue() { if (captionText && m_Value < options.Count) captionText.text = options[m_Value].text; }
    }

    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }
        public RectTransform content;
        public bool horizontal = true, vertical = true;
        public ScrollRectEvent onValueChanged = new ScrollRectEvent();
        public Vector2 normalizedPosition = new Vector2(0, 1);
        public void StopMovement() { }
        public virtual void OnBeginDrag(PointerEventData e) { }
        public virtual void OnDrag(PointerEventData e)
        {
            if (!content) return;
            var d = e.delta;
            content.anchoredPosition += new Vector2(horizontal ? d.x : 0, vertical ? d.y : 0);
            // normalizedPosition is a plain field that dragging never changes, so every drag
            // reports the same value, unlike Unity, where it is computed from where the content
            // lies in the viewport.
            onValueChanged.Invoke(normalizedPosition);
        }
        public virtual void OnEndDrag(PointerEventData e) { }
    }

    [Serializable] public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset() { }
    }
    public abstract class LayoutGroup : UIBehaviour
    {
        public RectOffset padding = new RectOffset();
    }
    public class VerticalLayoutGroup : LayoutGroup { }
    public class GridLayoutGroup : LayoutGroup
    {
        public Vector2 cellSize = new Vector2(100, 100), spacing;
        public int constraintCount = 2;
    }
    public class AspectRatioFitter : UIBehaviour
    {
        public enum AspectMode { None, EnvelopeParent }
        public AspectMode aspectMode;
        public float aspectRatio = 1;
    }

    public struct UIVertex
    {
        public Vector3 position;
    }
    public class VertexHelper
    {
        /// <summary>
        /// The list starts empty and nothing here fills it, so a mesh effect reads an empty stream
        /// and SetUIVertex past the end does nothing, unlike Unity, where the helper holds the
        /// graphic's generated vertices.
        /// </summary>
        readonly List<UIVertex> verts = new List<UIVertex>();
        public void GetUIVertexStream(List<UIVertex> stream) { stream.Clear(); stream.AddRange(verts); }
        public void SetUIVertex(UIVertex v, int i) { if (i < verts.Count) verts[i] = v; }
    }
    public abstract class BaseMeshEffect : UIBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
    }
}
