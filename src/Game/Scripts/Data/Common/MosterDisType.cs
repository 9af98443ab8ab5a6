// 怪物显示方式（RoleManager.monsterDisable）
public class MosterDisType {
  public const int ALL = 0;
  public const int NONE = 1;
  public const int MINUS = 2;
}
