/*
 * Specializes the canvas for gather roles. Boss corpse and boss alive sub-types put their label on
 * an effect played on the body and clear the name text, and fight-sign gathers never show a name.
 * Declare-sign gathers show one of three flag sprites chosen by comparing the gather's faction
 * with the master's. The effect is stopped on exit unless the application is quitting.
 */
using XLua;
using UnityEngine;

//采集物的Canvas逻辑
[LuaCallCSharp]
[Hotfix]
public class CanvasGatherLogic : CanvasBaseLogic
{
	Gather gather;
	Transform arrowEffect;

	SpriteRenderer flagTip;
	/// <summary>
	/// Faction id whose flag is currently shown; it starts at 999 rather than 0, so an unowned flag
	/// (faction 0) still triggers the first refresh.
	/// </summary>
	ulong preFactionID = 999;
	protected override void OnInit()
	{
		// Cast once here; the overrides below dereference it, so the role must be a Gather.
		gather = role as Gather;
	}

	protected override void OnUpdateData()
	{
		base.OnUpdateData();
		UpdateFlagTip();
	}

	protected override void UpdateName()
	{
		if (gather.cfg.sub_type == GatherSubType.GatherBossDie || gather.cfg.sub_type == GatherSubType.GatherBossAlive)
		{
			string str = string.Empty;
			// For a corpse, the label is filled only when the boss panel returns data for this
			// role id; otherwise it stays empty.
			if (gather.cfg.sub_type == GatherSubType.GatherBossDie)
			{
				//娱乐boss
				string bossnameColor = Singleton<UIManager>.Instance.GetBossPanelData("GetDataByCorpse", role.roleData.id + "");
				if (bossnameColor != null)
				{
					str = LanguageUtil.GetColor2(bossnameColor, "9dfcffff") + LanguageUtil.GetColor2(LanguageUtil.Get("bossPanelTip7"), "efdf8f");
				}
			}
			else if (gather.cfg.sub_type == GatherSubType.GatherBossAlive)
			{
				//抓妖
				str = LanguageUtil.GetColor2(LanguageUtil.Get("pata_mibao"), "efdf8f");
			}
			// The effect is played each time UpdateName runs for these sub-types.
			arrowEffect = EffectManager.Instance.PlayEffect("Scenes/YeWaiBoss", role.body);
			if (arrowEffect != null)
			{
				var textMesh = arrowEffect.GetComponentInChildren<TextMesh>();
				textMesh.text = str;
			}
			SetName(string.Empty);
		}
		else
		{
			base.UpdateName();
		}
	}

	protected override void SetName(string name)
	{
		// Fight-sign gathers get empty text no matter which caller sets the name.
		if (gather.cfg.sub_type == GatherSubType.GatherFightSign)
		{
			nameTxt.text = string.Empty;
		}
		else
		{
			base.SetName(name);
		}
	}

	void UpdateFlagTip()
	{
		//旗帜采集物
		if (gather.cfg.sub_type != GatherSubType.GatherDeclareSign)
		{
			return;
		}
		var targetFactionID = gather.roleData.factionID;
		// Requires the master role to exist.
		var masterFactionID = Singleton<RoleManager>.Instance.master.roleData.factionID;
		//刷新状态
		if (targetFactionID != preFactionID)
		{
			if (flagTip != null)
			{
				//隐藏上一个
				flagTip.gameObject.SetActive(false);
			}
			//开启新状态
			if (targetFactionID == 0)
			{
				// Faction 0 is checked first and uses flag3, the master's faction uses flag2, and
				// any other faction uses flag1.
				flagTip = canvasRoot.Find("flag3").GetComponent<SpriteRenderer>();
			}
			else if (targetFactionID == masterFactionID)
			{
				flagTip = canvasRoot.Find("flag2").GetComponent<SpriteRenderer>();
			}
			else
			{
				flagTip = canvasRoot.Find("flag1").GetComponent<SpriteRenderer>();
			}
			flagTip.gameObject.SetActive(true);
			preFactionID = targetFactionID;
		}
	}

	protected override void OnExit()
	{
		base.OnExit();
		if (arrowEffect != null && !Global.isApplicationQuit)
			EffectManager.Instance.StopEffect(arrowEffect);
		arrowEffect = null;
		gather = null;
	}
}
