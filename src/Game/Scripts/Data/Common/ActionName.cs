// ActionType 动作名的别名
public class ActionName {
  /// <summary>
  /// Each alias holds the ActionType string, so GetActionNumber gives it the same number.
  /// </summary>
  public const string Idle = ActionType.IDLE;
  public const string Move = ActionType.MOVING;
  public const string Hit = ActionType.STRIKE;
  public const string Die = ActionType.DEATH;
  public const string Dizzy = ActionType.DIZZY;
  public const string Collect = ActionType.COLLECT;
}
