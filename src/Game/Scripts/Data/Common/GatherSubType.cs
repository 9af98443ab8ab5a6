// 采集物子类型（ConfigGatherStruct.sub_type）
public class GatherSubType {
  /// <summary>
  /// Only values 1 to 4 are named here.
  /// </summary>
  public const int GatherBossAlive = 1;
  public const int GatherBossDie = 2;
  public const int GatherDeclareSign = 3;
  public const int GatherFightSign = 4;
}
