using XLua;

[LuaCallCSharp(GenFlag.No)]
public class RoleType {
  public const int NONE = 0;
  public const int PLAYER = 1;
  public const int MONSTER = 2;
  public const int NPC = 4;
  public const int GATHER = 5;
  public const int DROP = 6;
  public const int ROBOT = 7;
  public const int TELEPORTER = 8;
  public const int ESCORT = 9;
  public const int PARTNER = 10;
  public const int MASTER = 11;
  public const int END = 12;
}
