// 坐骑上下马的阶段
public enum MountActionType {
  /// <summary>
  /// None is 0, which is also the default for an unset field of this enum.
  /// </summary>
  None,
  Up,
  Ride,
  Down,
}
