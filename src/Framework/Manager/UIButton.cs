/*
 * Turns Unity pointer events on this object into per-event callback lists. AddEventListener merges
 * handlers into one multicast delegate per UIButtonEvent, and each pointer callback passes this
 * button to the matching list through Dispatch. When tweenType is Scale, pressing sets the
 * transform to 0.95 and releasing sets it back to one. The selected and redDot setters show or
 * hide the direct children named Normal, Selected and RedDot, and skip any child that is missing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 按钮：按下/抬起/离开/点击事件，选中态（子节点Normal/Selected）与红点（子节点RedDot）
/// </summary>
public class UIButton : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
{
    /// <summary>
    /// 按下时的缩放效果
    /// </summary>
    public enum EButtonTweenType
    {
        None,
        Scale,
    }

    public EButtonTweenType tweenType = EButtonTweenType.Scale;

    /// <summary>
    /// Holds one multicast delegate per event type, and a key is added when the first listener for
    /// that type arrives.
    /// </summary>
    private Dictionary<UIButtonEvent, Action<UIButton>> _handlers = new Dictionary<UIButtonEvent, Action<UIButton>>();

    private bool _selected;
    private bool _redDot;

    public bool selected
    {
        get { return _selected; }
        set
        {
            _selected = value;
            SetChildActive("Normal", !value);
            SetChildActive("Selected", value);
        }
    }

    public bool redDot
    {
        get { return _redDot; }
        set
        {
            _redDot = value;
            SetChildActive("RedDot", value);
        }
    }

    public void AddEventListener(Action<UIButton> handler, UIButtonEvent eventType = UIButtonEvent.CLICK)
    {
        Action<UIButton> handlers;
        // TryGetValue leaves handlers null for a new type, and null plus handler is just handler,
        // so the first listener needs no special case; adding the same delegate twice makes it run
        // twice.
        _handlers.TryGetValue(eventType, out handlers);
        _handlers[eventType] = handlers + handler;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        Dispatch(UIButtonEvent.CLICK);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (tweenType == EButtonTweenType.Scale)
        {
            // The scale is assigned, not multiplied, so repeated presses never shrink it further,
            // and any other scale set elsewhere is replaced.
            transform.localScale = Vector3.one * 0.95f;
        }
        Dispatch(UIButtonEvent.DOWN);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (tweenType == EButtonTweenType.Scale)
        {
            transform.localScale = Vector3.one;
        }
        Dispatch(UIButtonEvent.UP);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        Dispatch(UIButtonEvent.EXIT);
    }

    private void Dispatch(UIButtonEvent eventType)
    {
        Action<UIButton> handlers;
        // A key can hold null when only null handlers were added, so the null check is needed
        // before invoking.
        if (_handlers.TryGetValue(eventType, out handlers) && handlers != null)
        {
            handlers(this);
        }
    }

    private void SetChildActive(string childName, bool active)
    {
        Transform child = transform.Find(childName);
        if (child != null)
        {
            child.gameObject.SetActive(active);
        }
    }
}
