/// <summary>
/// 资源品质（Sd为标清，其它品质的资源在平台名后加品质名）
/// </summary>
public enum ResourceQuality
{
    Sd,
    Hd,
    Ld,
}
