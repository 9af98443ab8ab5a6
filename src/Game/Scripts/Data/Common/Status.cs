// 行为（BehaviourType）的别名
public class Status {
  /// <summary>
  /// Pose is the int SIT behaviour value, not a ulong state bit.
  /// </summary>
  public const int Pose = BehaviourType.SIT;
}
