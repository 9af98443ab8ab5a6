/// <summary>
/// 原始文件类型，NET_开头的从资源服务器下载（顺序不能变：OriginLoader按大小判断）
/// </summary>
public enum LoadFileType
{
    NONE,
    IMAGE,
    UNITY3D,
    TEXT,
    AUDIO,
    FONT,
    BINARY,
    NET,
    /// <summary>
    /// Each NET_ member is seven places after its local counterpart; for example IMAGE is 1 and
    /// NET_IMAGE is 8.
    /// </summary>
    NET_IMAGE,
    NET_UNITY3D,
    NET_TEXT,
    NET_AUDIO,
    NET_FONT,
    NET_BINARY,
}
