/*
 * Role kind codes compared against roleType. MasterController, for example, ignores clicks on
 * MASTER and switches on NPC, TELEPORTER, DROP, GATHER, PLAYER and MONSTER.
 */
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

  // 其他文件使用的别名
  public const int Player = PLAYER;
  public const int Other = PLAYER;
  public const int Monster = MONSTER;
  /// <summary>
  /// Pet takes 3, which the upper-case list skips. PLAYS_BOSS and UI_BOSS lie past END, so END does
  /// not bound every code here.
  /// </summary>
  public const int Pet = 3;
  public const int Npc = NPC;
  public const int Drop = DROP;
  public const int Robot = ROBOT;
  public const int Escort = ESCORT;
  public const int Entrust = ESCORT;
  public const int Partner = PARTNER;
  public const int OtherPlayer = PARTNER;
  public const int Master = MASTER;
  public const int MY = MASTER;
  public const int PLAYS_BOSS = 13;
  public const int UI_BOSS = 14;
}
