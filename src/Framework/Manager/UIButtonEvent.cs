/// <summary>
/// 按钮事件类型
/// </summary>
public enum UIButtonEvent
{
    CLICK,
    DOWN,
    UP,
    EXIT,
}
