// 怪物类型（ConfigMonsterStruct.monster_type）
public class MonsterType {
  /// <summary>
  /// Zero is the normal monster type; other values are unnamed.
  /// </summary>
  public const int Normal = 0;
}
