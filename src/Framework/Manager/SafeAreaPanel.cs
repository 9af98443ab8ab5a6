/*
 * On Awake, insets the RectTransform's horizontal anchors by Global.iphoneXEdge divided by screen
 * width. For example, 44 on a 1000-pixel screen gives anchors from 0.044 to 0.956.
 */
using UnityEngine;

/// <summary>
/// 刘海屏安全区：把界面根节点限制在屏幕两侧的刘海（Global.iphoneXEdge）之内
/// </summary>
public class SafeAreaPanel : MonoBehaviour
{
    void Awake()
    {
        RectTransform rectTransform = GetComponent<RectTransform>();
        if (rectTransform != null && Screen.width > 0)
        {
            float edge = Global.iphoneXEdge / Screen.width;
            rectTransform.anchorMin = new Vector2(edge, 0);
            rectTransform.anchorMax = new Vector2(1 - edge, 1);
        }
    }
}
