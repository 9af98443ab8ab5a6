// RoleType 的别名
public class TRoleType {
  /// <summary>
  /// RoleType_OtherPlayer is RoleType.PLAYER; there is no separate value for other players.
  /// </summary>
  public const int RoleType_OtherPlayer = RoleType.PLAYER;
  public const int RoleType_NPC = RoleType.NPC;
}
