/*
 * Index constants for the property slots of roles, players and drops. RolePropertyType covers 0 to
 * 16, and its END, 17, is the first PlayerPropertyType index, so player slots continue the role
 * numbering up to their own END of 53. DropPropertyType starts at 3, so its indices overlap role
 * indices from LEVEL upward instead of following them.
 */
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class RolePropertyType {
  public const int GUID = 0;
  public const int TYPE = 1;
  public const int ID = 2;
  public const int LEVEL = 3;
  public const int PHOTO_ID = 4;
  public const int MODEL_DISPLAY_ID = 5;
  public const int MAX_HP = 6;
  public const int CUR_HP = 7;
  public const int MOVE_SPEED = 8;
  public const int FIGHT_STATE = 9;
  public const int SUMMON_OWNER = 10;
  public const int SHIELD_DATA = 11;
  public const int MONSTER_TITLE = 12;
  public const int FACTION_ID = 13;
  public const int COLLECTABLE_OPEN_TIME = 14;
  public const int RESERVE_4 = 15;
  public const int RESERVE_5 = 16;

  /// <summary>
  /// END is one past the last role slot and equals PlayerPropertyType.PLATFORM. Changing it without
  /// shifting the player indices would make the two ranges overlap or leave a gap.
  /// </summary>
  public const int END = 17;
}

[LuaCallCSharp(GenFlag.No)]
public class PlayerPropertyType {
  public const int PLATFORM = 17;
  public const int CAREER = 18;
  public const int CUR_EXP = 19;
  public const int CUR_TEAM_DATA = 20;
  public const int GUILD_DATA = 21;
  public const int COUPLE_DATA = 22;
  public const int WEAPON = 23;
  public const int FASHION = 24;
  public const int WING = 25;
  public const int MOUNT = 26;
  public const int TITLE = 27;
  public const int ESCORT = 28;
  public const int TALISMAN = 29;
  public const int PARTNER = 30;
  public const int CLOAK = 31;
  public const int CLOTHES = 32;
  public const int ATTACK_MODE = 33;
  public const int PK_VALUE = 34;
  public const int EXP_ADDTION = 35;
  public const int ROBOT_ONLINE_FLAG = 36;
  public const int GUILD_SHELL = 37;
  public const int GOD_CAREER_LEVEL = 38;
  public const int ZZ_LEVE = 39;
  public const int GOD_WEAPON_ID = 40;
  public const int FASHION_WEAPON_ID = 41;
  public const int ANGELABABY_ID = 42; // 神佑装备
  public const int MOUNT_SHIELD_MAX_DATA = 43;
  public const int MOUNT_SHIELD_CUR_VALUE = 44;
  public const int FAZE_ID = 45;
  /// <summary>
  /// Index 46 is a different slot from RolePropertyType.PHOTO_ID, which is 4, even though the two
  /// constants share a name.
  /// </summary>
  public const int PHOTO_ID = 46;

  public const int DAILYSHAPE_ID = 47;
  public const int PARTNER_WING = 48;
  public const int PARTNER_MOUNT = 49;
  public const int PARTNER_WEAPON = 50;
  public const int PARTNER_CLOCK = 51;
  public const int PARTNER_TALISMAN = 52;
  public const int END = 53;
}

[LuaCallCSharp(GenFlag.No)]
public class DropPropertyType {
  /// <summary>
  /// Values 0 to 2 have no name in this class. AMOUNT through OBJECT_TYPE run from 3 to 13, and
  /// END, 14, is one past the last.
  /// </summary>
  public const int AMOUNT = 3;
  public const int POSX = 4;
  public const int POSY = 5;
  public const int POSZ = 6;
  public const int OWNER_TYPE = 7;
  public const int OWNER = 8;
  public const int MAP_ID = 9;
  public const int INSTANCE_ID = 10;
  public const int DISPPEAR_TIME = 11;
  public const int PICK_OPEN_TIME = 12;
  public const int OBJECT_TYPE = 13;

  public const int END = 14;
}
