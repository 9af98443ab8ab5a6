/// <summary>
/// 登录时服务器给的角色数据 (UserProto001010)
/// </summary>
public class SimplePlayerData
{
    public ELoginType loginType;
    public ulong uuid;
    public string name;
    public uint career;
    public uint loginLevel;
    public uint loginCurExp;
    public uint loginCurHP;
    public uint loginMaxHp;
    public uint loginMapID;
    /// <summary>
    /// Position is kept as three separate floats, not a Vector3, so readers build any vector
    /// themselves.
    /// </summary>
    public float loginCurPosX;
    public float loginCurPosY;
    public float loginCurPosHeight;
    public uint loginServerUnixTime;
    public uint firstLoadedSceneTime;
}
