/// <summary>
/// 界面层级（sortingOrder界限）
/// </summary>
public class UIPanelLevel
{
    /// <summary>
    /// 普通界面层：sortingOrder高于此值的界面为弹出界面
    /// </summary>
    public const int Normal = 3;
}
