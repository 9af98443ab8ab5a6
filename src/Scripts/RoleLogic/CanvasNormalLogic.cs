/*
 * Colours a drop's name by its configured quality, using a fixed fallback label when the drop has
 * no config; other roles use the base name.
 */
using XLua;
using UnityEngine;

//普通角色的Canvas逻辑,比如掉落物
[LuaCallCSharp]
[Hotfix]
public class CanvasNormalLogic : CanvasBaseLogic
{
	protected override void UpdateName()
	{
		if (role.roleType == RoleType.Drop)
		{
			//掉落
			var drop = role as Drop;
			if (drop.cfg == null)
			{
				SetName("未找到配置");
			}
			else
			{
				SetName(LanguageUtil.GetColor2(drop.roleData.name, ColorType.GetColor(drop.cfg.quality, TextQuolityColor.TypeOne)));
			}
		}
		else
		{
			base.UpdateName();
		}
	}
}
