// 怪物显示方式（RoleManager.monsterDisable）
public class MosterDisType {
  /// <summary>
  /// Only the value 2 has a name; any other value is unnamed.
  /// </summary>
  public const int MINUS = 2;
}
