/*
 * Adds a health bar to the canvas for roles with a positive maxHp. The bar is green for pets, for
 * roles sharing the master's nonzero faction and for friendly monsters; every other role gets red.
 * Each frame the bar is scaled by hp/maxHp. For ordinary hostile monsters, the bar and name are
 * hidden unless the master has selected this monster. The UpdateHpBar handler shows the bar again,
 * or hides it on death. Names are coloured, and gain a level suffix for non-normal monsters.
 */
using XLua;
using UnityEngine;

//怪物的Canvas逻辑
[LuaCallCSharp]
[Hotfix]
public class CanvasMonsterLogic : CanvasBaseLogic
{
	Transform hpBarTransform;
	//血条当前值,按比例缩放.当前值/最大值
	Transform hpBarCurrentTransform;
	bool hpBarVisible;
	/// <summary>
	/// Only x is changed when scaling the bar; y and z stay at 1.
	/// </summary>
	Vector3 hpBarValue = Vector3.one;
	/// <summary>
	/// Starts at -1 so that the first frame applies the scale.
	/// </summary>
	float hpBarValueLast = -1;

	private Monster monster
	{
		get
		{
			// Null when the role is not a Monster; UpdateName dereferences it without a check.
			return role as Monster;
		}
	}

	public CanvasMonsterLogic()
	{
		handlers.Add("UpdateHpBar", UpdateHpBar);
	}

	protected override void OnAddToScene()
	{
		base.OnAddToScene();
		//精英以上有血条
		if (role.roleData.maxHp > 0)
		{
			hpBarTransform = canvasRoot.Find("HpBar");
			// master is used here without a null check.
			var master = Singleton<RoleManager>.Instance.master;
			//显示绿色血条还是红色血条
			if (role.roleType == RoleType.Pet
				|| (master.playerData.factionID > 0 && role.roleData.factionID == master.playerData.factionID)
				|| monsterIsFriendly())
			{
				hpBarCurrentTransform = canvasRoot.Find("HpBar/BloodGreen");
			}
			else
			{
				hpBarCurrentTransform = canvasRoot.Find("HpBar/BloodRed");
			}
			hpBarCurrentTransform.gameObject.SetActive(true);
			//宠物默认显示血条
			hpBarVisible = role.roleType != RoleType.Monster || monsterIsFriendly();
			nameTxt.gameObject.SetActive(hpBarVisible);
			//特殊处理
			if (Global.mapID == 9201)
			{
				hpBarVisible = false;
			}
			if (Global.mapID == 2185)
			{
				nameTxt.gameObject.SetActive(role.roleType == RoleType.Pet);
			}
			hpBarTransform.gameObject.SetActive(hpBarVisible);
		}

		//朋友委托采集创建进来的
		if (role.roleType == RoleType.Monster)
		{
			// Dispatched for every Monster-type role, whether or not it has a bar.
			EventManager.Instance.DispatchEvent(GlobalEvent.Get("SYNC_CREATE_MONSTER"), role);
		}
	}

	protected override void OnUpdate(float deltaTime)
	{
		base.OnUpdate(deltaTime);
		//实时更新血量
		if (role.roleData.maxHp > 0
			&& hpBarCurrentTransform != null
			&& hpBarValueLast != role.roleData.hp
		)
		{
			// Example: hp 250 and maxHp 1000 give an x scale of 0.25.
			hpBarValue.x = (float)role.roleData.hp / role.roleData.maxHp;
			hpBarCurrentTransform.localScale = hpBarValue;
			hpBarValueLast = role.roleData.hp;
		}
		//怪物特殊处理
		if (role.roleType == RoleType.Monster && !(role as Monster).isBoss && !monsterIsFriendly())
		{
			if (Singleton<RoleManager>.Instance.master == null)
			{
				//主角不存在时,退出
				return;
			}
			if (Singleton<RoleManager>.Instance.master.selectedTarget == null)
			{
				//主角未选中目标时,怪物隐藏血条
				SetMonsterCanvas(false);
			}
			else if (Singleton<RoleManager>.Instance.master.selectedTarget.uuid != role.uuid)
			{
				//主角选中的不是此怪物,怪物隐藏血条
				SetMonsterCanvas(false);
			}
		}
	}

	void SetMonsterCanvas(bool value)
	{
		// Returns early when the state is unchanged, so hiding a monster that has no bar
		// (hpBarVisible already false) touches nothing.
		if (hpBarVisible != value)
		{
			hpBarTransform.gameObject.SetActive(value);
			if (Global.mapID == 2185)
			{
				nameTxt.gameObject.SetActive(role.roleType == RoleType.Pet);
			}
			else
				nameTxt.gameObject.SetActive(value);
			hpBarVisible = value;
		}
	}

	protected override void UpdateName()
	{
		var nameInfo = role.roleData.name;
		// Requires the master; on map 9301 names from other factions are red, and all other names
		// are gold.
		if (Global.mapID == 9301 && role.roleData.factionID != Singleton<RoleManager>.Instance.master.playerData.factionID) //休闲活动地图临时判断
		{
			//临时修改需求，以后配置
			nameInfo = LanguageUtil.GetColor2(nameInfo, "FF0000FF");
		}else
		{
			nameInfo = LanguageUtil.GetColor2(nameInfo, "FFC539FF");
		}

		if (monster.cfg.monster_type != MonsterType.Normal)
		{
			// Example: a level 30 monster gets "(30", the localized Level text and ")" appended.
			var levelInfo = string.Concat("(",monster.cfg.level,LanguageUtil.Get( "Level") ,")") ;
			levelInfo = LanguageUtil.GetColor2(levelInfo, "FFC539FF");
			nameInfo += levelInfo;
		}
		SetName(nameInfo);
	}

	object UpdateHpBar(params object[] args)
	{
		if (role.roleType == RoleType.Monster && (role as Monster).isBoss)
		{
			//boss不处理
			return false;
		}
		if (role.roleData.maxHp <= 0)
		{
			//精英以下没有血量
			return false;
		}
		if (role.roleData.hp <= 0)
		{
			// hpBarVisible is cleared at once, so repeated death updates do not schedule the
			// delayed hide again.
			if (hpBarVisible)
			{
				if (role.roleType == RoleType.Other)
				{
					TimeManager.Instance.AddDelay("CanvasMonsterLogic.UpdateHpBar", 0.3f, DelayHide);
				}
				else
				{
					hpBarTransform.gameObject.SetActive(false);
				}
				hpBarVisible = false;
			}
			return true;
		}
		// While another target is selected the bar is left alone; with no target selected the code
		// falls through and shows it.
		if (role.roleType == RoleType.Monster && Singleton<RoleManager>.Instance.master.selectedTarget != null && Singleton<RoleManager>.Instance.master.selectedTarget.uuid != role.uuid)
		{
			return false;
		}
		SetMonsterCanvas(true);
		return true;
	}

	void DelayHide(object param = null)
	{
		if (hpBarTransform != null)
		{
			hpBarTransform.gameObject.SetActive(false);
		}
	}

	//判断是不是友方标记的怪物,让怪物的血条永远显示
	private bool monsterIsFriendly()
	{
		if (role is Monster)
		{
			// Only is_friendly values above 1 count; 0 and 1 do not.
			return monster.cfg.is_friendly > 1;
		}
		else
			return false;
	}

	protected override void OnExit()
	{
		base.OnExit();
		hpBarTransform = null;
		hpBarCurrentTransform = null;
	}
}
