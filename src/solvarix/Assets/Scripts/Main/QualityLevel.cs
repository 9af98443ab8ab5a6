/// <summary>
/// 画质等级
/// </summary>
public enum QualityLevel
{
    /// <summary>
    /// Implicit values 0, 1 and 2; inserting a member renumbers the ones after it.
    /// </summary>
    Low,
    Normal,
    High,
}
