/*
 * Adds a task-state marker and a trap countdown to an NPC's canvas. On entering the scene it
 * listens for TASK_MODIFY to choose which of three markers under "fuhao" to show. Trap NPCs get a
 * name that is rewritten with the remaining time until it runs out. OnExit removes both the
 * listener and the pending tick.
 */
using System;
using XLua;
using UnityEngine;

//Npc的Canvas逻辑
[LuaCallCSharp]
[Hotfix]
public class CanvasNpcLogic : CanvasBaseLogic
{
	Transform questionTransform;
	Npc npc;

	protected override void OnInit()
	{
		npc = role as Npc;
	}

	protected override void OnAddToScene()
	{
		base.OnAddToScene();
		//监听任务事件
		EventManager.Instance.AddEventListener(GlobalEvent.Get("TASK_MODIFY"), UpdateNpcTip);
		//陷阱npc倒计时显示
		if (npc.cfg != null && npc.cfg.sub_type == NpcSubType.Trap)
		{
			UpdateNpcName();
		}
		//按状态更新
		UpdateNpcTip();
	}

	void UpdateNpcTip(object args = null)
	{
		// A state above 0 shows the marker: gray for NextTask, light for AcceptTask, tanhao for
		// EndTask.
		int stateFlag = GameCommand.GetNPCStateByNPC(role.roleData.id);
		if (questionTransform == null)
		{
			questionTransform = canvasRoot.Find("fuhao");
		}
		questionTransform.gameObject.SetActive(stateFlag > 0);
		if (stateFlag > 0)
		{
			questionTransform.Find("gray").gameObject.SetActive((stateFlag == NpcState.NextTask));
			questionTransform.Find("light").gameObject.SetActive((stateFlag == NpcState.AcceptTask));
			questionTransform.Find("tanhao").gameObject.SetActive((stateFlag == NpcState.EndTask));
		}
	}

	void UpdateNpcName()
	{
		//boss/陷阱结束时间
		var bossEndTime = Singleton<UIManager>.Instance.GetBossPanelData("GetData", role.roleData.id + "");
		if (bossEndTime != null)
		{
			// Expects "<seconds>_<name>"; int.Parse throws if the first part is not numeric.
			string[] data = bossEndTime.Split('_');
			int endTime = int.Parse(data[0]);
			string name = data[1];
			if (endTime > 0)
			{
				// Turns the remaining seconds into a deadline on realtimeSinceStartup; for
				// example, 90 seconds at time 1000 gives 1090. The first tick is applied now, and
				// further ticks go through TimeManager with a 1-second delay.
				UpdateNpcNameTick(endTime + (int)Time.realtimeSinceStartup, name);
				TimeManager.Instance.AddDelay("CanvasNpcLogic.UpdateNpcName", 1, UpdateNpcNameTick, 0, endTime + (int)Time.realtimeSinceStartup, name);
			}
		}
	}

	void UpdateNpcNameTick(params object[] args)
	{
		// Remaining time is recomputed from the deadline on each tick rather than decremented, so
		// late ticks do not drift; at 0 the plain name is restored.
		int endTime = (int)args[0] - (int)Time.realtimeSinceStartup;
		string name = (string)args[1];
		if (endTime > 0)
		{
			var nameInfo = LanguageUtil.GetColor2(LanguageUtil.Get("bossPanelTip5") + name + "\n", "9DFCFFFF");
			nameInfo += LanguageUtil.GetColor2(LanguageUtil.Get("bossPanelTip6") + "\n", "00FF00FF");
			nameInfo += LanguageUtil.GetColor2(LanguageUtil.Get("instaninsideTip5") + MathU.FormatTime(endTime), "FFFF00FF");
			SetName(nameInfo);
		}
		else
		{
			SetName(role.roleData.name);
		}
	}

	protected override void OnExit()
	{
		base.OnExit();
		EventManager.Instance.RemoveEventListener(GlobalEvent.Get("TASK_MODIFY"), UpdateNpcTip);
		// The countdown delay is removed, except while the application is quitting.
		if (!Global.isApplicationQuit)
			TimeManager.Instance.RemoveDelay(UpdateNpcNameTick);
		npc = null;
		questionTransform = null;
	}
}
