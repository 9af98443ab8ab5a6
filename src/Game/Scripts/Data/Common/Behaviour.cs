// BehaviourType 的别名（全局命名空间，遮蔽 UnityEngine.Behaviour）
public class Behaviour {
  public const int Idle = BehaviourType.IDLE;
  public const int Move = BehaviourType.MOVING;
  /// <summary>
  /// Several names share one value: Move and Walking, Dead and Dying, and Jump, Rush and Dash.
  /// </summary>
  public const int Walking = BehaviourType.MOVING;
  public const int UseSkill = BehaviourType.SKILL;
  public const int Hit = BehaviourType.STRIKE;
  public const int Dead = BehaviourType.DEATH;
  public const int Dying = BehaviourType.DEATH;
  public const int Jump = BehaviourType.JUMP;
  public const int Rush = BehaviourType.JUMP;
  public const int Dash = BehaviourType.JUMP;
  /// <summary>
  /// Leap and Leapping are LEAPING, a different value from Jump, which is JUMP.
  /// </summary>
  public const int Leap = BehaviourType.LEAPING;
  public const int Leapping = BehaviourType.LEAPING;
  public const int Gather = BehaviourType.GATHER;
  // 独占行为（采集中不挂机）
  public const int Unique = BehaviourType.GATHER;
  public const int Dizzy = BehaviourType.DIZZY;
}
