using UnityEngine;

/// <summary>
/// 刘海屏安全区：按 Screen.safeArea 设置RectTransform锚点
/// </summary>
public class SafeAreaPanel : MonoBehaviour
{
    void Awake()
    {
        RectTransform rectTransform = GetComponent<RectTransform>();
        if (rectTransform == null || Screen.width <= 0 || Screen.height <= 0)
        {
            return;
        }
        Rect safeArea = Screen.safeArea;
        rectTransform.anchorMin = new Vector2(safeArea.xMin / Screen.width, safeArea.yMin / Screen.height);
        rectTransform.anchorMax = new Vector2(safeArea.xMax / Screen.width, safeArea.yMax / Screen.height);
    }
}
