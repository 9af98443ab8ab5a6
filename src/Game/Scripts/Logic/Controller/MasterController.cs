/*
 * Turns the local player's left clicks or first touches into actions. The constructor runs after
 * NormalController's, replaces its behaviour masks and adds state masks for DIZZY, FREEZE, FIXED,
 * SILENCE and DISARM. Init then caches the move logic that Update uses. Update filters each press
 * through global flags and screen checks and raycasts into the scene. It then moves to the ground
 * point or, for a hit role, offers player selection, talks to an NPC, gathers, walks to a drop or
 * teleporter, or targets a monster, routing through Global.autoData.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix]
public class MasterController : NormalController {

	/// <summary>
	/// The same role passed to the base constructor, cast once so Master members such as playerData
	/// and selectedTarget are reachable.
	/// </summary>
	private Master master;
	/// <summary>
	/// Reset on each accepted press. selectedPos uses MathU.MAX_VECTOR3 as a marker meaning nothing
	/// usable was hit.
	/// </summary>
	private Role selectedTarget;
	private Vector3 selectedPos;
	private IRoleLogic moveLogic;
	/// <summary>
	/// Two accepted presses less than 0.2 seconds apart in real time call RoleUtil.StopHang.
	/// </summary>
	const float STOP_HANG_TIME = 0.2f;
	float lastClickTime;
	private List<Player> players = new List<Player>();

	public MasterController(IRole role) : base(role) {
		master = (Master)role;
		// Each mask lists the behaviours blocked while the key behaviour is current; for example,
		// while MOVING only STRIKE is blocked, giving 1 << 5 = 32. These calls run after the
		// NormalController constructor and replace its masks for the same keys.
		AddBehaviourRestrict(BehaviourType.MOVING, RoleController.GetBehaviourRestrict(BehaviourType.STRIKE));
		AddBehaviourRestrict(BehaviourType.JUMP, RoleController.GetBehaviourRestrict(BehaviourType.STRIKE, BehaviourType.ATTACK, BehaviourType.SIT, BehaviourType.GATHER, BehaviourType.SKILL, BehaviourType.DIZZY, BehaviourType.MOVING));
		AddBehaviourRestrict(BehaviourType.DEATH, RoleController.GetBehaviourRestrict(BehaviourType.STRIKE, BehaviourType.JUMP, BehaviourType.ATTACK, BehaviourType.SIT, BehaviourType.GATHER, BehaviourType.SKILL, BehaviourType.DIZZY, BehaviourType.MOVING, BehaviourType.LEAPING));
		AddBehaviourRestrict(BehaviourType.ATTACK, RoleController.GetBehaviourRestrict(BehaviourType.STRIKE, BehaviourType.SKILL, BehaviourType.MOVING));
		AddBehaviourRestrict(BehaviourType.SKILL, RoleController.GetBehaviourRestrict(BehaviourType.STRIKE, BehaviourType.ATTACK, BehaviourType.MOVING));
		AddBehaviourRestrict(BehaviourType.DIZZY, RoleController.GetBehaviourRestrict(BehaviourType.STRIKE, BehaviourType.JUMP, BehaviourType.ATTACK, BehaviourType.SIT, BehaviourType.GATHER, BehaviourType.SKILL, BehaviourType.MOVING));
		AddBehaviourRestrict(BehaviourType.LEAPING, RoleController.GetBehaviourRestrict(BehaviourType.STRIKE, BehaviourType.JUMP, BehaviourType.ATTACK, BehaviourType.SIT, BehaviourType.GATHER, BehaviourType.SKILL, BehaviourType.DIZZY, BehaviourType.MOVING));

		// Under DIZZY, blocking MOVING, ATTACK, SKILL and JUMP gives 4 + 8 + 16 + 128 = 156, so
		// CheckStateRestrict rejects any of those four while that bit is set.
		AddStateRestrict(StateType.DIZZY, RoleController.GetBehaviourRestrict(BehaviourType.MOVING, BehaviourType.ATTACK, BehaviourType.SKILL, BehaviourType.JUMP));
		AddStateRestrict(StateType.FREEZE, RoleController.GetBehaviourRestrict(BehaviourType.MOVING, BehaviourType.ATTACK, BehaviourType.SKILL, BehaviourType.JUMP));
		AddStateRestrict(StateType.FIXED, RoleController.GetBehaviourRestrict(BehaviourType.MOVING, BehaviourType.JUMP));

		AddStateRestrict(StateType.SILENCE, RoleController.GetBehaviourRestrict(BehaviourType.SKILL, BehaviourType.JUMP));
		AddStateRestrict(StateType.DISARM, RoleController.GetBehaviourRestrict(BehaviourType.ATTACK, BehaviourType.SKILL));
	}

	public override void Init() {
		// Update calls moveLogic without a null check, so Init must run before the first
		// empty-ground press.
		moveLogic = master.GetLogic(LogicType.MOVE);
	}

  // 根据鼠标点击位置来移动
	public override void Update(float deltaTime) {
		// Only the frame a left button goes down, or the first touch begins, is handled. Held
		// input is ignored.
		if (Input.GetMouseButtonDown(0) || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)) {
			if (!Global.clickable) {
				return;
			}


      if (Global.isJumping) {
        return;
      }


      if (Global.cancelInput) {
				Global.cancelInput = false;
				return;
			}

			// 2017.3.29 修改UGUI和场景交互有问题
			if (Util.IsPointerOverGameObject()) {
				return;
			}


      // Unless isExtraOpen is set, presses under 23% of screen width and 40% of height, measured
      // from the bottom-left, are dropped. For example, (200, 300) on a 1920x1080 screen gives
      // 0.10 and 0.28 and returns.
      if (!Global.isExtraOpen)
      {
        if (Input.mousePosition.x/Screen.width < 0.23f)
        {
          if (Input.mousePosition.y / Screen.height < 0.4f)
          {
            return;
          }
        }
      }
      

      // 针对测试的过程中快速点击来停止挂机移动
      if (Time.realtimeSinceStartup - lastClickTime < STOP_HANG_TIME) {
				RoleUtil.StopHang();
			}
			// Stamped on every press that passes the guards, so a third quick press is measured
			// against the second.
			lastClickTime = Time.realtimeSinceStartup;

			selectedTarget = null;
			selectedPos = MathU.MAX_VECTOR3;
			
			Ray ray = CameraManager.Instance.main.ScreenPointToRay(Input.mousePosition);
			// RaycastAll returns every hit up to the far clip plane in no guaranteed order, so
			// "first" below means first in the array, not nearest.
			RaycastHit[] raycastHits = Physics.RaycastAll(ray, CameraManager.Instance.main.farClipPlane);
			
			int length = raycastHits.Length;
			if (length > 0) {
				for (int i = 0; i < length; i++) {
					// selectedPos takes the first non-MapCover hit point. selectedTarget takes the
					// first hit with a Role parent, which can be a later hit than the one that set
					// selectedPos.
					if (raycastHits[i].transform.CompareTag("MapCover"))
						continue;
					if (selectedPos == MathU.MAX_VECTOR3) {
						selectedPos = raycastHits[i].point;
					}
					selectedTarget = raycastHits[i].transform.GetComponentInParent<Role>();
					if (selectedTarget != null)
						break;
				}
				// Still at the marker means there was no hit or only MapCover hits, so the press
				// is dropped.
				if (selectedPos == MathU.MAX_VECTOR3) {
					return;
				}
				// During an anger skill, a press only clears the pending finish action.
				if (Global.isAngerSkilling) {
					// 跳转的过程发怒技能进行鼠标点击
					RoleManager.Instance.master.angryFinishedAction = null;
					return;
				}
				if (selectedTarget == null) { //空旷的地方  
					// Ground presses are ignored while leaping. Otherwise the pending stop action
					// is cancelled before the move.
					if (RoleManager.Instance.master.behaviour == BehaviourType.LEAPING) {
						return;
					}
					moveLogic.Call("CancelStopAction");
					RoleManager.Instance.master.MoveTo(selectedPos);
				} else {
          if (selectedTarget.roleType == RoleType.MASTER || selectedTarget.behaviour == BehaviourType.DEATH)
            return;

          // 2017.3.15 对应可选择人物的地图进行判断
          players.Clear();
          Role tempRole;
          // Scans all hits, MapCover ones included, and adds each Player once even when several of
          // its colliders were hit.
          for (int i = 0; i < length; i++) {
            tempRole = raycastHits[i].transform.GetComponentInParent<Role>();
            if (tempRole != null && tempRole.roleType == RoleType.PLAYER &&
              !players.Contains(tempRole as Player)) {
              players.Add(tempRole as Player);
            }
          }

          ConfigMapInfoStruct cmis = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());

          // On maps with type 1 or the player-info flag, and with attackMode 1, player hits take
          // priority over the switch. Two or more open the selection panel, and one opens a tip;
          // both clear autoData and idle first. Otherwise the code falls through to the switch.
          if (cmis.type == 1 || cmis.special_scene_show_player_info == 1) {
            // 1 表示为显示玩家 attackmode == 0 表示和平模式
            if (RoleManager.Instance.master.playerData.attackMode == 1) {
              if (players.Count >= 2) {
                Global.autoData = null;
                RoleUtil.Idle();
                Singleton<UIManager>.Instance.ShowPanel("SelectPlayerPanel", players.ToArray());
                return;
              } else if (players.Count == 1) {
                Global.autoData = null;
                RoleUtil.Idle();
                GameCommand.CallUICommandMethod("ShowPlayerTip2", players[0]);
                return;
              }
            }
          }

          // Set for every remaining target, including role types the switch does not handle.
          Global.isManualMove = true;

					Vector3 targetPos = Vector3.zero;
					switch (selectedTarget.roleType) {
						case RoleType.NPC:
							Vector3 pos = (selectedTarget as Npc).GetClosestPoint(master.position);
							CommandStruct param = new CommandStruct("findNpc", Global.mapID, pos, selectedTarget.roleData.id.ToString());
							Global.autoData = param;
							targetPos = param.NextPos;
							// sqrMagnitude <= 1 means the route point on this map is within 1
							// unit. In that case the NPC request is sent instead of moving, at
							// most once per 0.5 seconds per NPC uuid, and replaced by a toast in
							// cross-service mode.
							if (Global.autoData.FinishMapID == Global.mapID && (Global.autoData.CurrentPos - master.position).sqrMagnitude <= 1.0f) {
								if (Global.autoData.type == "findNpc" && GameCommand.CanClick("clickNPC" + selectedTarget.uuid, 0.5f)) {
                  if (Global.isCrossService) {
                    GameCommand.ShowToast(LanguageUtil.Get("cross_service1"));
                  } else {
                    EventManager.Instance.DispatchEvent(GlobalEvent.Get("REQUEST_NPC"), Global.autoData.param);
                  }
                }
							} else {
								RoleManager.Instance.master.MoveTo(targetPos);
							}
							break;
						case RoleType.TELEPORTER:
              LeapStruct leap = (selectedTarget as Teleporter).roleData.customData as LeapStruct;
              // A teleporter without LeapStruct data is walked to like a position. One with
              // LeapStruct data is treated as a ground click on the hit point, and is skipped
              // while already leaping.
              if (leap == null) {
                pos = selectedTarget.position;
                CommandStruct cs = new CommandStruct("gotoPos", Global.mapID, pos, selectedTarget.uuid.ToString());
                Global.autoData = cs;
                RoleManager.Instance.master.MoveTo(cs.NextPos);
              } else {
                if (RoleManager.Instance.master.behaviour != BehaviourType.LEAPING) {
                  moveLogic.Call("CancelStopAction");
                  RoleManager.Instance.master.MoveTo(selectedPos);
                }
              }
							break;
						case RoleType.DROP:
							pos = selectedTarget.position;
							CommandStruct commandStruct = new CommandStruct("gotoPos", Global.mapID, pos, selectedTarget.uuid.ToString());
							Global.autoData = commandStruct;
							RoleManager.Instance.master.MoveTo(commandStruct.NextPos);
							break;
						case RoleType.GATHER:
							pos = (selectedTarget as Gather).GetClosestPoint(master.position);
              CommandStruct cs1 = new CommandStruct("gather", Global.mapID, pos, null);
							Global.autoData = cs1;
							targetPos = cs1.NextPos;
							// Same arrival test as for NPCs, but with no click throttle. A
							// collectTime later than the server time shows a tip instead of
							// sending GATHER.
							if (Global.autoData.FinishMapID == Global.mapID && (Global.autoData.CurrentPos - master.position).sqrMagnitude <= 1.0f) {
								if (Global.autoData.type == "gather") {
                  if (Global.isCrossService) {
                    GameCommand.ShowToast(LanguageUtil.Get("cross_service2"));
                  } else if(selectedTarget.roleData.collectTime > TimeManager.Instance.serverTime) {
                    GameCommand.ShowToast(LanguageUtil.Get("CollectTip"));
								  } else {
                    EventManager.Instance.DispatchEvent(GlobalEvent.Get("GATHER"), selectedTarget.uuid, selectedTarget.roleData.id, Global.autoData.param);
								  }
                }
							} else {
								RoleManager.Instance.master.MoveTo(targetPos);
							}
							break;
						case RoleType.PLAYER:
							// Players are only selected when RoleUtil.CanAttack allows it, and the
							// master does not move.
							if (RoleUtil.CanAttack(selectedTarget.roleData as PlayerStruct)) master.selectedTarget = selectedTarget;
							break;
						case RoleType.MONSTER:
							// When the master has a faction and the monster shares it, the monster
							// is not selected; only if IsDefTower returns true does its panel
							// open, at most once per 0.4 seconds. Any other monster is selected
							// and approached at its closest point.
							if (master.playerData.factionID > 0 && master.roleData.factionID == selectedTarget.roleData.factionID) {
								// 这种情况当玩家选中了自己工会的防战塔之后，只显示信息
								bool isDefTower = GameCommand.CallUICommandMethod<bool>("IsDefTower", selectedTarget.roleData.id);
								if (isDefTower && GameCommand.CanClick("clickDefTower", 0.4f)) {
									Singleton<UIManager>.Instance.ShowPanel("JMDLDefTowerTipPanel", selectedTarget);
								}
							} else {
								master.selectedTarget = selectedTarget;
								pos = (selectedTarget as Monster).GetClosestPoint(master.position);
                CommandStruct cs2 = new CommandStruct("gotoPos", Global.mapID, pos, null);
                Global.autoData = cs2;
                RoleManager.Instance.master.MoveTo(cs2.NextPos);
							}
							break;
					}
				}
			}
		}
	}
}
