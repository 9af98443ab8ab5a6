// BehaviourType 的别名
public class BehaviourEnum {
  public const int BE_IDLE = BehaviourType.IDLE;
  public const int BE_MOVE = BehaviourType.MOVING;
  public const int BE_ATTACK = BehaviourType.ATTACK;
  public const int BE_SKILL = BehaviourType.SKILL;
  public const int BE_STRIKE = BehaviourType.STRIKE;
  public const int BE_DIE = BehaviourType.DEATH;
  // Master's jump is the leap: leaving it gives input back (Master.ExitBehaviour), as the leap took it (MasterMoveLogic.StartLeap)
  public const int BE_JUMP = BehaviourType.LEAPING;
  public const int BE_GATHER = BehaviourType.GATHER;
}
