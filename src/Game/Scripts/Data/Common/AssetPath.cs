// 资源路径
public class AssetPath {
  public const string SHADOW = "Others/Shadow.prefab";
  /// <summary>
  /// Paths containing {0} need a name filled in, for example with string.Format. The paths without
  /// it are complete as they stand.
  /// </summary>
  public const string MODEL_EFFECT = "Effects/ModelEffect/{0}.prefab";
  public const string SKILL_EFFECT = "Skill/{0}";
  public const string TELEPORTER = "Effects/Scenes/{0}.prefab";
  public const string TRANSFER_POINT = "Effects/Scenes/XZ_001.prefab";
  public const string LEAP_POINT = "Effects/Scenes/fight_zhanshi_jump.prefab";
  public const string WITH_PREFIX = "Effects/{0}.prefab";
}
