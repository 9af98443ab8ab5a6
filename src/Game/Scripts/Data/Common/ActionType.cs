/*
 * Names the animator states for role actions and numbers them. The static constructor stores each
 * name's position in the all array, so IDLE is 0 and MOVING is 1, and GetActionNumber returns that
 * position or -1. The attack, skill and leap helpers build names such as "attack" plus an index
 * and keep a name only when it is in the table; otherwise they return a fallback. IsStoring
 * depends on the STORY constants sitting next to one another in that array.
 */
using System;
using System.Collections.Generic;
using XLua;

// 角色动作：名字是动画状态名，编号是动画参数 "action" 的值（在 ALL 中的下标）
[LuaCallCSharp]
public class ActionType {
  public const string IDLE = "idle";
  public const string MOVING = "run";
  public const string ZD_IDLE = "zd_idle";
  public const string ZD_MOVING = "zd_run";
  public const string ATTACK1 = "attack1";
  public const string ATTACK2 = "attack2";
  public const string ATTACK3 = "attack3";
  public const string SKILL = "skill";
  public const string SKILL1 = "skill1";
  public const string SKILL2 = "skill2";
  public const string SKILL3 = "skill3";
  public const string SKILL4 = "skill4";
  public const string SKILL5 = "skill5";
  public const string SKILL6 = "skill6";
  public const string SKILL7 = "skill7";
  public const string SKILL8 = "skill8";
  public const string SKILL11 = "skill11";
  public const string SKILL12 = "skill12";
  public const string SKILL13 = "skill13";
  public const string SKILL14 = "skill14";
  public const string SKILL15 = "skill15";
  public const string SKILL16 = "skill16";
  public const string SKILL17 = "skill17";
  public const string SKILL21 = "skill21";
  public const string SKILL22 = "skill22";
  public const string SKILL23 = "skill23";
  public const string SKILL24 = "skill24";
  public const string SKILL25 = "skill25";
  public const string SKILL26 = "skill26";
  public const string SKILL27 = "skill27";
  public const string JUMP = "jump";
  public const string STRIKE = "hit";
  public const string DEATH = "die";
  public const string XULI = "xuli";
  public const string COLLECT = "collect";
  public const string UI_IDLE = "ui_idle";
  public const string UI_SHOW = "ui_show";
  public const string UI_SHOW2 = "ui_show2";
  public const string UI_NEW = "ui_new";
  public const string DIZZY = "dizzy";
  public const string ZQ_UP = "zq_up";
  public const string ZQ_DOWN = "zq_down";
  public const string ZQ_IDLE = "zq_idle";
  public const string ZQ_MOVING = "zq_run";
  public const string ZQ_STRIKE = "zq_hit";
  public const string ZQ_ATTACK1 = "zq_attack1";
  public const string ZQ_ATTACK2 = "zq_attack2";
  public const string ZQ_ATTACK3 = "zq_attack3";
  public const string ZQ_SKILL1 = "zq_skill1";
  public const string ZQ_SKILL2 = "zq_skill2";
  public const string ZQ_SKILL3 = "zq_skill3";
  public const string ZQ_SKILL4 = "zq_skill4";
  public const string ZQ_SKILL6 = "zq_skill6";
  public const string ZQ_SKILL7 = "zq_skill7";
  public const string ZQ_SKILL8 = "zq_skill8";
  public const string STORY1 = "story1";
  public const string STORY2 = "story2";
  public const string STORY3 = "story3";
  public const string STORY4 = "story4";
  public const string STORY5 = "story5";
  public const string STORY6 = "story6";
  public const string STORY7 = "story7";
  public const string STORY8 = "story8";
  public const string STORY9 = "story9";
  public const string STORY10 = "story10";
  public const string ACTION1 = "action1";
  public const string ACTION2 = "action2";
  public const string ACTION3 = "action3";
  public const string ACTION4 = "action4";
  public const string ACTION5 = "action5";
  public const string ACTION_BACK1 = "action_back1";
  public const string ACTION_BACK2 = "action_back2";
  public const string ACTION_BACK3 = "action_back3";
  public const string ACTION_BACK4 = "action_back4";
  public const string ACTION_BACK5 = "action_back5";
  public const string JUMP1 = "jump1";
  public const string JUMP2 = "jump2";
  public const string JUMP3 = "jump3";
  public const string JUMP9 = "jump9";
  public const string ZQ_JUMP1 = "zq_jump1";
  public const string ZQ_JUMP2 = "zq_jump2";
  public const string ZQ_JUMP3 = "zq_jump3";

  // 其他文件使用的别名
  public const string RUN = MOVING;
  public const string HIT = STRIKE;
  public const string DIE = DEATH;
  public const string Action_zqup = ZQ_UP;
  public const string Action_zqdown = ZQ_DOWN;

  /// <summary>
  /// Filled once by the static constructor and only read afterwards. Keys are action names and
  /// values are their positions in the all array.
  /// </summary>
  private static readonly Dictionary<string, int> NUMBERS = new Dictionary<string, int>();

  static ActionType() {
    // Order matters here: a name's index is its number, so inserting a name shifts every later
    // number and could land it between STORY1 and STORY10. A name listed twice would keep its
    // later index.
    string[] all = { IDLE, MOVING, ZD_IDLE, ZD_MOVING, ATTACK1, ATTACK2, ATTACK3, SKILL, SKILL1, SKILL2, SKILL3, SKILL4,
      SKILL5, SKILL6, SKILL7, SKILL8, SKILL11, SKILL12, SKILL13, SKILL14, SKILL15, SKILL16, SKILL17, SKILL21, SKILL22,
      SKILL23, SKILL24, SKILL25, SKILL26, SKILL27, JUMP, STRIKE, DEATH, XULI, COLLECT, UI_IDLE, UI_SHOW, UI_SHOW2, UI_NEW,
      DIZZY, ZQ_UP, ZQ_DOWN, ZQ_IDLE, ZQ_MOVING, ZQ_STRIKE, ZQ_ATTACK1, ZQ_ATTACK2, ZQ_ATTACK3, ZQ_SKILL1, ZQ_SKILL2,
      ZQ_SKILL3, ZQ_SKILL4, ZQ_SKILL6, ZQ_SKILL7, ZQ_SKILL8, STORY1, STORY2, STORY3, STORY4, STORY5, STORY6, STORY7,
      STORY8, STORY9, STORY10, ACTION1, ACTION2, ACTION3, ACTION4, ACTION5, ACTION_BACK1, ACTION_BACK2, ACTION_BACK3,
      ACTION_BACK4, ACTION_BACK5, JUMP1, JUMP2, JUMP3, JUMP9, ZQ_JUMP1, ZQ_JUMP2, ZQ_JUMP3 };
    for (int i = 0; i < all.Length; i++) {
      NUMBERS[all[i]] = i;
    }
  }

  // 动作编号，未知动作为 -1
  public static int GetActionNumber(string actionName) {
    int number;
    // Null is checked first because a Dictionary lookup throws on a null key. For example, "run"
    // gives 1 and "walk" gives -1.
    return actionName != null && NUMBERS.TryGetValue(actionName, out number) ? number : -1;
  }

  private static string Existing(string action, string fallback) {
    // ContainsKey throws on null, but every caller here passes a concatenated string, which is
    // never null.
    return NUMBERS.ContainsKey(action) ? action : fallback;
  }

  // 普攻第 index 段（isCrit: 坐骑上）
  public static string GetAttackAction(uint index = 1, bool isCrit = false) {
    // Example: index 2 off the mount builds "attack2", which exists. Index 4 builds "attack4" and
    // index 0 builds "attack0"; neither is listed, so both fall back to ATTACK1.
    return Existing((isCrit ? "zq_attack" : "attack") + index, isCrit ? ZQ_ATTACK1 : ATTACK1);
  }

  // 技能栏第 index 个技能的动作（isCrit: 坐骑上，坐骑上没有的动作返回 null）
  public static string GetSkillAction(uint index = 1, bool isCrit = false, int level = 1) {
    // The fallback is null, so a missing name gives null. On the mount, index 5 builds
    // "zq_skill5", which is not listed, so the result is null; off the mount, "skill5" exists.
    return Existing((isCrit ? "zq_skill" : "skill") + index, null);
  }

  // isZD: 坐骑上，isZr: 战斗状态
  public static string GetIdleAction(bool isZD, bool isZr = false) {
    // Being on the mount wins over being in battle: when isZD is true the result is zq_idle
    // whatever isZr is.
    return isZD ? ZQ_IDLE : isZr ? ZD_IDLE : IDLE;
  }

  public static string GetMovingAction(bool isZD, bool isZr = false, bool isInskill = false) {
    return isZD ? ZQ_MOVING : isZr ? ZD_MOVING : MOVING;
  }

  public static string GetJumpAction(bool isZD, bool isZr) {
    return isZD ? ZQ_JUMP1 : JUMP;
  }

  // 跳跃点的跳跃动作（isJumpEnd: 坐骑上，jumpType: 跳跃配置的 jump_action_type）
  public static string GetLeapingAction(bool isJumpEnd, int jumpType) {
    // Example: jumpType 9 off the mount gives "jump9", while jumpType 4 gives "jump4", which is
    // not listed, so JUMP1. On the mount only zq_jump1 to zq_jump3 exist, so every other type
    // falls back to ZQ_JUMP1.
    return Existing((isJumpEnd ? "zq_jump" : "jump") + jumpType, isJumpEnd ? ZQ_JUMP1 : JUMP1);
  }

  // 是否在播剧情动作（story1 ~ story10）
  public static bool IsStoring(string actionName) {
    int number = GetActionNumber(actionName);
    // An unknown name gives -1, which is below STORY1's number, so the result is false. The range
    // test works only because STORY1 to STORY10 are consecutive in the all array.
    return number >= GetActionNumber(STORY1) && number <= GetActionNumber(STORY10);
  }
}
