// 伙伴类型（伙伴 id / 100000）
public class PartnerType {
  public const int PartnerNormal = 0;
}
