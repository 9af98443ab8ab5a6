/*
 * State flags are distinct single bits from 1 up to 524288 (bits 0 to 19), so a role's states
 * combine into one ulong mask, and NormalController.CheckStateRestrict tests each flag with a
 * bitwise and. The static constructor fills ALL_STATES with every flag from lowest to highest bit.
 * It fills ALL_EFFECTS in the same order with one effect resource path per state, or null where a
 * state has none.
 */
using System.Collections.Generic;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class StateType {

  public const ulong DIZZY = 1;
  public const ulong FREEZE = 2;
  public const ulong FIXED = 4;
  public const ulong SILENCE = 8;
	public const ulong DISARM = 16;
	public const ulong POISON = 32;
	public const ulong LIGHT = 64;
	public const ulong BURN = 128;
	public const ulong PREVENT_CONTROL = 256;
	public const ulong GOD = 512;
	public const ulong PREVENT_HARM = 1024;
  public const ulong RECOVER_BLOOD = 2048;
	public const ulong SLOW = 4096;
	public const ulong BOSS_SHIELD = 8192;
	public const ulong SHIELD = 16384;
	public const ulong RELIVE_PROTECTED = 32768;
	public const ulong ANGER = 65536;
	public const ulong BATTLE = 131072; // 进入战斗状态
	public const ulong BOSS_POWER_CHARGED = 262144;
  public const ulong KUANG_BAO = 524288;

  public const ulong Dizzy = DIZZY;
  // 定身特效在 ALL_EFFECTS 中的下标
  public const int Plant = 2;

  /// <summary>
  /// Both lists hold 20 entries and are matched by position: ALL_EFFECTS[i] belongs to
  /// ALL_STATES[i]. Adding a state therefore means adding an effect entry, even a null one, at the
  /// same index.
  /// </summary>
  public static List<ulong> ALL_STATES;
	public static List<string> ALL_EFFECTS;

  /// <summary>
  /// The static constructor runs before the first use of ALL_STATES or ALL_EFFECTS, so both lists
  /// are filled before CheckStateRestrict iterates them.
  /// </summary>
  static StateType() {
    List<ulong> tmpStates = new List<ulong>();
    tmpStates.Add(DIZZY);
    tmpStates.Add(FREEZE);
    tmpStates.Add(FIXED);
    tmpStates.Add(SILENCE);
    tmpStates.Add(DISARM);
    tmpStates.Add(POISON);
    tmpStates.Add(LIGHT);
    tmpStates.Add(BURN);
    tmpStates.Add(PREVENT_CONTROL);
    tmpStates.Add(GOD);
    tmpStates.Add(PREVENT_HARM);
    tmpStates.Add(RECOVER_BLOOD);
    tmpStates.Add(SLOW);
    tmpStates.Add(BOSS_SHIELD);
    tmpStates.Add(SHIELD);
    tmpStates.Add(RELIVE_PROTECTED);
    tmpStates.Add(ANGER);
    tmpStates.Add(BATTLE);
    tmpStates.Add(BOSS_POWER_CHARGED);
    tmpStates.Add(KUANG_BAO);
    ALL_STATES = tmpStates;

    List<string> tmpEffects = new List<string>();
    tmpEffects.Add("buff/eff_xuanyun");
    tmpEffects.Add("buff/eff_bingdong");
    tmpEffects.Add("buff/eff_dingshen");
    // A reader of ALL_EFFECTS gets null for states with no effect, such as SILENCE and DISARM at
    // indices 3 and 4.
    tmpEffects.Add(null);
    tmpEffects.Add(null);
    tmpEffects.Add("buff/eff_zhongdu"); // 中毒状态
    tmpEffects.Add(null);
    tmpEffects.Add(null);
    tmpEffects.Add(null);
    tmpEffects.Add("Skill/eff_zhanshi_skill8"); // 保护状态
    tmpEffects.Add(null);
    tmpEffects.Add(null);
    tmpEffects.Add("buff/fight_buff_jiansu"); // 缓慢状态
    tmpEffects.Add("bossSkill/eff_jinjiahudun"); // 金钢
    tmpEffects.Add("Skill/eff_nvpao_skill8"); // 女炮技能8的护盾
    tmpEffects.Add("buff/eff_wanjiahudun"); // 万家
    tmpEffects.Add("bossSkill/eff_zhanqi"); // 怒气
    tmpEffects.Add(null);
    tmpEffects.Add(null);
    tmpEffects.Add("Skill/eff_zhanshi_skill7"); // 怪物释放攻击技能
    ALL_EFFECTS = tmpEffects;
  }
}
