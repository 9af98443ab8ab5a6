// 状态位（StateType）的别名：作为 GetIdleAction/GetMovingAction 的战斗参数
public class EntityInfoMask {
  public const ulong InfoMask_Die = StateType.BATTLE;
}
