// BehaviourType 的别名
public class RoleBehaviour : BehaviourType {
  /// <summary>
  /// Inheriting BehaviourType lets MOVING and DEATH be named without a prefix.
  /// </summary>
  public const int MOVE = MOVING;
  public const int DEAD = DEATH;
  public const int Death = DEATH;
  // 技能超时检查时的行为（PlayerSkillLogic）
  public const int Attack = SKILL;
}
