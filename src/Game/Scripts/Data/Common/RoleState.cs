// 状态位（StateType）的别名
public class RoleState {
  /// <summary>
  /// AUTO_FIGHT is the same bit as StateType.BATTLE, not a separate flag.
  /// </summary>
  public const ulong AUTO_FIGHT = StateType.BATTLE;
}
