/// <summary>
/// 全局事件名（C#与lua共用同一个事件名）
/// </summary>
public class GlobalEvent
{
    /// <summary>
    /// Returns the name unchanged; for example, Get("X") gives "X".
    /// </summary>
    public static string Get(string eventName)
    {
        return eventName;
    }
}
