/*
 * Input field that keeps two text children: the built-in one shows the live input while focused,
 * and Text2 shows a copy when focus is off.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UGui = UnityEngine.UI;
using UnityEngine.EventSystems;
using XLua;

/// <summary>
/// @DESC 由于IOS键盘隐藏大小写字母，为了做出类似效果。
///       所以做了两个unity inputfield，一个显示真实内容，一个显示隐藏后的内容。
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class InputField2 : InputField
{
    /// <summary>
    /// Found on first use from a child named "Text2" and cached.
    /// </summary>
    private Text _textComponent2 = null;
    /// <summary>
    /// Shared RGB for both text children; only the alpha differs between them.
    /// </summary>
    private Color col = new Color(98f / 255, 115f / 255, 142f / 255, 1);

    /// <summary>
    /// Called on every click with the caret position.
    /// </summary>
    public Action<object> pointerAction { set; get; }

    public Text textComponent2
    {
        get
        {
            if (_textComponent2 == null)
            {
                _textComponent2 = this.transform.Find("Text2").GetComponent<UnityEngine.UI.Text>();
            }
            return _textComponent2;
        }
    }

    /// <summary>
    /// After the normal click handling, shows the focused text and reports the caret position.
    /// </summary>
    public override void OnPointerClick(PointerEventData eventData)
    {
        base.OnPointerClick(eventData);
        SetTextColor(true);
        if (pointerAction != null)
        {
            pointerAction(selectionFocusPosition);
        }
    }

    /// <summary>
    /// Copies the text to Text2 only when losing focus, so Text2 keeps the last value while the
    /// field is being edited.
    /// </summary>
    public void SetTextColor(bool isFocus)
    {
        if (!isFocus)
        {
            //set text to textComponent2, no lower case letters
            textComponent2.text = textComponent.text;
        }
        // Alpha 1 on one text and 0 on the other means only one of the two is ever visible.
        textComponent.color = new Color(col.r, col.g, col.b, (isFocus ? 1 : 0));
        textComponent2.color = new Color(col.r, col.g, col.b, (isFocus ? 0 : 1));
    }
}
