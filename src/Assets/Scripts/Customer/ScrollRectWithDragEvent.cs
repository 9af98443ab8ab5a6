/*
 * Extends the standard scroll view so that each drag begin, drag move and drag end first runs the
 * base scrolling behaviour and then broadcasts the pointer data through the event manager under
 * its own fixed event name.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class ScrollRectWithDragEvent : ScrollRect
{
    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);
        EventManager.Instance.DispatchEvent("ScrollRectBeginDrag", eventData);
    }
    public override void OnDrag(PointerEventData eventData)
    {
        base.OnDrag(eventData);
        EventManager.Instance.DispatchEvent("ScrollRectOnDrag", eventData);
    }
    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);
        EventManager.Instance.DispatchEvent("ScrollRectEndDrag", eventData);
    }
}
