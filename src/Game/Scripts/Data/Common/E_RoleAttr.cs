// 属性下标（RolePropertyType / PlayerPropertyType）的别名
public enum E_RoleAttr {
  /// <summary>
  /// Each member takes its number from RolePropertyType or PlayerPropertyType, so changing those
  /// constants renumbers this enum. Members that end up with equal numbers compare as equal.
  /// </summary>
  E_RA_Uuid = RolePropertyType.GUID,
  E_RA_Type = RolePropertyType.TYPE,
  E_RA_RoleID = RolePropertyType.ID,
  E_RA_Speed = RolePropertyType.MOVE_SPEED,
  E_RA_FactionID = RolePropertyType.FACTION_ID,
  E_RA_Career = PlayerPropertyType.CAREER,
  E_RA_Weapon = PlayerPropertyType.WEAPON,
  E_RA_Fashion = PlayerPropertyType.FASHION,
  E_RA_Wing = PlayerPropertyType.WING,
  E_RA_Mount = PlayerPropertyType.MOUNT,
  E_RA_Title = PlayerPropertyType.TITLE,
  E_RA_Cloak = PlayerPropertyType.CLOAK,
  E_RA_Clothes = PlayerPropertyType.CLOTHES,
  E_RA_GodWeapon = PlayerPropertyType.GOD_WEAPON_ID,
  E_RA_FashionWeapon = PlayerPropertyType.FASHION_WEAPON_ID,
}
