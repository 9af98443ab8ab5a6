// Stand-in for Unity UI (UnityEngine.UI.dll): components as data holders whose events can be raised (Button.onClick.Invoke(), ...).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
        public int sortingOrder { get; set; }
        public bool overrideSorting { get; set; }
        public string sortingLayerName { get; set; } = "Default";
    }
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }
    public sealed class CanvasRenderer : Component
    {
        float a = 1;
        public void SetAlpha(float alpha) { a = alpha; }
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public virtual Material material { get; set; }
        public bool raycastTarget { get; set; } = true;
        protected bool useLegacyMeshGeneration { get; set; }
        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
        public virtual bool Raycast(Vector2 sp, Camera eventCamera) { return raycastTarget; }
        /// <summary>
        /// Clears the mesh and adds nothing. Unity's Graphic adds a quad that covers the rect.
        /// </summary>
        protected virtual void OnPopulateMesh(VertexHelper vh) { vh.Clear(); }
    }
    public abstract class MaskableGraphic : Graphic { }
    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1;
        /// <summary>
        /// Always true in this stub. Unity's Image tests the sprite's alpha at the point against
        /// alphaHitTestMinimumThreshold.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return true; }
    }
    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }
    public class Text : MaskableGraphic
    {
        public virtual string text { get; set; } = "";
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }
    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
        /// <summary>
        /// The pressed button is not checked here. Unity's Button ignores clicks that are not from
        /// the left button.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData) { if (interactable && isActiveAndEnabled) onClick.Invoke(); }
    }
    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool> { }
        bool on;
        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
        public bool isOn { get { return on; } set { if (on == value) return; on = value; onValueChanged.Invoke(on); } }
        /// <summary>
        /// Neither the pressed button nor isActiveAndEnabled is checked here. Unity's Toggle also
        /// needs the left button and an active toggle.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData) { if (interactable) isOn = !isOn; }
    }
    public class ToggleGroup : UIBehaviour { }
    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }
        float v;
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1;
        public bool wholeNumbers { get; set; }
        public virtual float value
        {
            get { return v; }
            set
            {
                float n = Mathf.Clamp(wholeNumbers ? Mathf.Round(value) : value, minValue, maxValue);
                if (n == v) return;
                v = n;
                onValueChanged.Invoke(v);
            }
        }
    }
    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float> { }
        public ScrollEvent onValueChanged { get; set; } = new ScrollEvent();
        float v;
        /// <summary>
        /// The event fires on every set, even when the value does not change. Unity's Scrollbar
        /// returns early when the value is unchanged.
        /// </summary>
        public float value { get { return v; } set { v = Mathf.Clamp01(value); onValueChanged.Invoke(v); } }
        public float size { get; set; } = 0.2f;
    }
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }
        Vector2 pos = new Vector2(0, 1);
        public RectTransform content { get; set; }
        public bool vertical { get; set; } = true;
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
        /// <summary>
        /// Only the stored position and the event change: the content is not moved, unlike Unity's
        /// ScrollRect.
        /// </summary>
        public Vector2 normalizedPosition { get { return pos; } set { pos = value; onValueChanged.Invoke(pos); } }
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
    }
    public class InputField : Selectable, IPointerClickHandler
    {
        public enum ContentType { }
        public enum InputType { }
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        public int selectionFocusPosition { get; set; }
        string t = "";
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public string text
        {
            get { return t; }
            set { string n = value ?? ""; if (n == t) return; t = n; if (textComponent != null) textComponent.text = n; onValueChanged.Invoke(t); }
        }
        Text tc;
        // Unity's serialized reference; by default the child "Text", as Unity's InputField is made.
        public Text textComponent { get { if (tc == null) { Transform t = transform.Find("Text"); tc = t == null ? null : t.GetComponent<Text>(); } return tc; } set { tc = value; } }
        /// <summary>
        /// A click does not focus the field and opens no keyboard, unlike Unity.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData) { }
    }
    public class Dropdown : Selectable, IPointerClickHandler
    {
        public class OptionData
        {
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
            public string text { get; set; }
            public Sprite image { get; set; }
        }
        public class DropdownEvent : UnityEvent<int> { }
        int v;
        public List<OptionData> options { get; set; } = new List<OptionData>();
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();
        public Text captionText { get; set; }
        public int value
        {
            get { return v; }
            set { int n = options.Count == 0 ? 0 : Mathf.Clamp(value, 0, options.Count - 1); if (n == v) return; v = n; RefreshShownValue(); onValueChanged.Invoke(v); }
        }
        public void AddOptions(List<string> o) { foreach (string s in o) options.Add(new OptionData(s)); RefreshShownValue(); }
        public void AddOptions(List<OptionData> o) { options.AddRange(o); RefreshShownValue(); }
        public void RefreshShownValue() { if (captionText != null) captionText.text = options.Count > v ? options[v].text : ""; }
        /// <summary>
        /// A click shows no option list, unlike Unity's Dropdown.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData) { }
    }
    public class Mask : UIBehaviour { }
    public class GraphicRaycaster : BaseRaycaster { }
    public abstract class LayoutGroup : UIBehaviour { }
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public void SetLayoutVertical() { }
    }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class GridLayoutGroup : LayoutGroup { }
    public class ContentSizeFitter : UIBehaviour
    {
        public void SetLayoutVertical() { }
    }
    /// <summary>
    /// No layout is computed anywhere in this stub: rebuilds and SetLayoutVertical leave the
    /// children where they are.
    /// </summary>
    public static class LayoutRebuilder { public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { } }
    public class VertexHelper { public void Clear() { } }
}

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void OnEnable() { }
        protected virtual void OnDisable() { }
    }
    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }

    public class BaseEventData { public BaseEventData(EventSystem eventSystem) { } public bool used { get; private set; } public void Use() { used = true; } }
    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left, Right, Middle }
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public int pointerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public InputButton button { get; set; }
    }
    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
        public float distance { get; set; }
        public Vector3 worldPosition { get; set; }
        public bool isValid { get { return gameObject != null; } }
    }
    public abstract class BaseRaycaster : UIBehaviour { }

    // Pointer input as Unity's StandaloneInputModule gives it: the host's first touch, else the mouse's left button, goes to
    // the topmost raycast target under it (down, up, click, exit, begin drag / drag / end drag), each to the nearest
    // GameObject up the hierarchy that handles it. A Graphic's screen rect is its RectTransform's rect around its offset
    // from its root Canvas, which covers the screen; the topmost is the highest canvas sortingOrder, then the last drawn.
    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> systems = new List<EventSystem>();
        public static EventSystem current { get { systems.RemoveAll(s => s == null); return systems.Count > 0 ? systems[0] : null; } set { if (value != null) { systems.Remove(value); systems.Insert(0, value); } } }
        protected override void OnEnable() { systems.Add(this); }
        protected override void OnDisable() { systems.Remove(this); }
        /// <summary>
        /// Only Graphics are tested here, through Raycast. Unity asks every raycaster, so physics
        /// raycasters count as well.
        /// </summary>
        public bool IsPointerOverGameObject() { return Raycast(PointerPosition()) != null; }
        public bool IsPointerOverGameObject(int pointerId) { return IsPointerOverGameObject(); }
        /// <summary>
        /// The list is always left empty, where Unity fills it with the hits of all raycasters
        /// sorted front to back.
        /// </summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) { raycastResults.Clear(); }

        GameObject hovered, pressed, clicked, dragged;
        bool wasDown, wasTouch, dragging;
        Vector2 last, pressPosition;

        static Vector2 PointerPosition() { return Input.touchCount > 0 ? Input.GetTouch(0).position : (Vector2)Input.mousePosition; }

        void Update()
        {
            if (current != this) return;
            bool touch = Input.touchCount > 0, down = touch || Input.GetMouseButton(0);
            Vector2 position = PointerPosition();
            if (!down && !wasDown && position == last && hovered == null) return;
            var data = new PointerEventData(this) { position = position, delta = position - last };
            GameObject hit = touch || !wasTouch ? Raycast(position) : null;
            GameObject exit = Handler<IPointerExitHandler>(hovered);
            if (exit != null && exit != Handler<IPointerExitHandler>(hit)) Execute<IPointerExitHandler>(exit, h => h.OnPointerExit(data));
            hovered = hit;
            if (down && !wasDown)
            {
                pressPosition = position;
                pressed = Execute<IPointerDownHandler>(Handler<IPointerDownHandler>(hit), h => h.OnPointerDown(data));
                clicked = Handler<IPointerClickHandler>(hit);
                dragged = Handler<IDragHandler>(hit);
            }
            else if (down && dragged != null && position != last)
            {
                if (!dragging && (position - pressPosition).magnitude >= 10)
                {
                    dragging = true;
                    Execute<IBeginDragHandler>(Handler<IBeginDragHandler>(dragged), h => h.OnBeginDrag(data));
                }
                if (dragging) Execute<IDragHandler>(dragged, h => h.OnDrag(data));
            }
            else if (!down && wasDown)
            {
                Execute<IPointerUpHandler>(pressed, h => h.OnPointerUp(data));
                if (!dragging && clicked != null && clicked == Handler<IPointerClickHandler>(Raycast(position))) Execute<IPointerClickHandler>(clicked, h => h.OnPointerClick(data));
                if (dragging) Execute<IEndDragHandler>(Handler<IEndDragHandler>(dragged), h => h.OnEndDrag(data));
                pressed = clicked = dragged = null;
                dragging = false;
            }
            wasDown = down; wasTouch = touch; last = position;
        }

        static GameObject Handler<T>(GameObject g)
        {
            for (Transform t = g == null ? null : g.transform; t != null; t = t.parent)
                foreach (Component c in t.gameObject.GetComponents(typeof(T)))
                    if (!(c is Behaviour b) || b.isActiveAndEnabled) return t.gameObject;
            return null;
        }
        static GameObject Execute<T>(GameObject g, Action<T> call)
        {
            if (g == null) return null;
            foreach (Component c in g.GetComponents(typeof(T))) if (c) call((T)(object)c);
            return g;
        }

        // The topmost Graphic under the screen point that takes raycasts.
        internal static GameObject Raycast(Vector2 position)
        {
            GameObject best = null;
            int bestOrder = int.MinValue;
            foreach (GameObject root in World.Roots()) Walk(root.transform, position, ref best, ref bestOrder);
            return best;
        }
        static void Walk(Transform t, Vector2 position, ref GameObject best, ref int bestOrder)
        {
            if (!t.gameObject.activeInHierarchy) return;
            CanvasGroup group = t.GetComponent<CanvasGroup>();
            if (group != null && !group.blocksRaycasts) return;
            UI.Graphic g = t.GetComponent<UI.Graphic>();
            if (g != null && g.raycastTarget && g.isActiveAndEnabled && t is RectTransform rt && ScreenRect(rt).Contains(position)
                && (!(g is UI.Image image) || image.IsRaycastLocationValid(position, t.GetComponentInParent<Camera>())))
            {
                int order = 0;
                for (Transform p = t; p != null; p = p.parent) { Canvas c = p.GetComponent<Canvas>(); if (c != null && (c.overrideSorting || !(p.parent is RectTransform))) { order = c.sortingOrder; break; } }
                if (order >= bestOrder) { best = t.gameObject; bestOrder = order; }
            }
            foreach (Transform child in t.children.ToArray()) Walk(child, position, ref best, ref bestOrder);
        }
        internal static Rect ScreenRect(RectTransform rt)
        {
            Transform root = rt;
            for (Transform p = rt; p != null; p = p.parent) if (p.GetComponent<Canvas>() != null) root = p;
            Vector3 d = rt.position - root.position;
            Rect r = rt.rect;
            // Rotation and scale are ignored: the rect is shifted by the world offset from the
            // root canvas. Unity tests the transformed corners of the rect.
            return new Rect(Screen.width / 2f + d.x + r.x, Screen.height / 2f + d.y + r.y, r.width, r.height);
        }
    }
}
