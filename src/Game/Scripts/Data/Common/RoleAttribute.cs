// 状态位（StateType）的别名
public class RoleAttribute {
  public class StateItem {
    /// <summary>
    /// Nested in RoleAttribute, so callers write RoleAttribute.StateItem.ST_FIGHTING.
    /// </summary>
    public const ulong ST_FIGHTING = StateType.BATTLE;
  }
}
