/*
 * Behaviour codes 0 to 11 double as bit positions in restriction masks built with 1 << value, so
 * each must stay below 32 to fit an int mask.
 */
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class BehaviourType {
  // 0 行为中的无为
  public const int NONE = 0;
  // 站立行为
  public const int IDLE = 1;
  // 移动行为
  public const int MOVING = 2;
  public const int ATTACK = 3;
  public const int SKILL = 4;
  public const int STRIKE = 5;
  public const int DEATH = 6;
  public const int JUMP = 7;
  // 跳，要求可以指定跳的目标
  public const int LEAPING = 8;
  public const int SIT = 9;
  public const int GATHER = 10;
  public const int DIZZY = 11;
}
