/// <summary>
/// 加载位置：自动（先持久化目录后StreamingAssets）、只StreamingAssets、只持久化目录
/// </summary>
public enum LoaderLocation
{
    /// <summary>
    /// Auto is 0, so it is the enum's default value.
    /// </summary>
    Auto,
    StreamingAssets,
    PersistentData,
}
