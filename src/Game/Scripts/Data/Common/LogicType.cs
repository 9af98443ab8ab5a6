using XLua;

[LuaCallCSharp(GenFlag.No)]
public class LogicType {
  public const int MOVE = 0;
  public const int ATTACK = 1;
  public const int SKILL = 2;
  public const int CANVAS = 3;
  public const int MOUNT = 4;
  public const int WING = 5;
  public const int WEAPON = 6;
  public const int HANG = 7;
  public const int FOLLOW = 8;
  public const int TALISMAN = 9;
  public const int CLOAK = 10;
  public const int PARTNER_ATTACK = 11;
  public const int ANGEL = 12;
  public const int LEAPING = 13;
}
