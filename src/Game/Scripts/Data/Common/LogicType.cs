/*
 * Logic slot codes 0 to 14 name the logic components a role registers and looks up. DressRole uses
 * WEAPON, MOUNT, WING and CLOAK this way, and MasterController uses MOVE.
 */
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
  public const int TITLE = 14;

  // 其他文件使用的别名
  public const int Move = MOVE;
  public const int Movement = MOVE;
  public const int Role = MOVE;
  public const int Attack = ATTACK;
  public const int Skill = SKILL;
  public const int Canvas = CANVAS;
  public const int CANVAS_BUBBLE = CANVAS;
  public const int Mount = MOUNT;
  public const int Wing = WING;
  public const int Weapon = WEAPON;
  public const int Hang = HANG;
  public const int Follow = FOLLOW;
  public const int Talisman = TALISMAN;
  public const int Cloak = CLOAK;
  public const int Crit = PARTNER_ATTACK;
  public const int Angel = ANGEL;
  public const int Leap = LEAPING;
}
