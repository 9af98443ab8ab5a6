/// <summary>
/// 提交角色信息的时机
/// </summary>
public enum SDKSubmitRoleType
{
    /// <summary>
    /// Numbering starts at 1, so the default value of this enum, 0, matches no member.
    /// </summary>
    SELECT_SERVER = 1,
    CREATE_ROLE = 2,
    ENTER_GAME = 3,
    LEVEL_UP = 4,
    QUIT_GAME = 5,
}
