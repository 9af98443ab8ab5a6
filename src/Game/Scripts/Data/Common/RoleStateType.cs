// 状态位（StateType）的别名
public class RoleStateType {
  /// <summary>
  /// Same bit as StateType.BATTLE, which RoleState.AUTO_FIGHT also uses.
  /// </summary>
  public const ulong Assaulting = StateType.BATTLE;
}
