/*
 * Controller whose two checks read the masks its constructor fills; subclasses such as
 * MasterController may overwrite those masks per key.
 */
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix]
public class NormalController : RoleController {

	public NormalController(IRole role) : base(role) {
		// 击晕
		int restrictByDizzy = RoleController.GetBehaviourRestrict(BehaviourType.STRIKE);
		AddBehaviourRestrict(BehaviourType.MOVING, restrictByDizzy);
		AddBehaviourRestrict(BehaviourType.JUMP, restrictByDizzy);
		// 死亡
		AddBehaviourRestrict(BehaviourType.DEATH, RoleController.GetBehaviourRestrict(BehaviourType.STRIKE, BehaviourType.JUMP, BehaviourType.ATTACK, BehaviourType.SIT, BehaviourType.GATHER, BehaviourType.SKILL, BehaviourType.DIZZY, BehaviourType.MOVING, BehaviourType.LEAPING));
		AddBehaviourRestrict(BehaviourType.ATTACK, restrictByDizzy);
		AddBehaviourRestrict(BehaviourType.SKILL, restrictByDizzy);
		AddBehaviourRestrict(BehaviourType.DIZZY, restrictByDizzy);

		AddStateRestrict(StateType.BOSS_POWER_CHARGED, restrictByDizzy);
	}

	/// <summary>
	/// Returns false as soon as any set state bit has a mask containing next. For example, state
	/// DIZZY|SLOW with next MOVING fails when DIZZY's mask has bit 2, as MasterController's 156
	/// does. The loop direction does not change the result.
	/// </summary>
	public override bool CheckStateRestrict(ulong state, int next) {
		for (int i = StateType.ALL_STATES.Count - 1; i >= 0; i--) {
			if ((state & StateType.ALL_STATES[i]) > 0) {
				if (stateRestricts.ContainsKey(StateType.ALL_STATES[i])
				  && (stateRestricts[StateType.ALL_STATES[i]] & 1 << next) > 0) {
					return false;
				}
			}
		}
		return true;
	}

	public override bool CheckBehaviourRestrict(int next) {
		// Re-entering the current behaviour is always refused, and a current behaviour without a
		// mask allows every change.
		if (role.behaviour == next)
			return false;
		if (!behaviourRestricts.ContainsKey(role.behaviour))
			return true;
    // 状态为0，说明目前是没有对应的限制
		return (behaviourRestricts[role.behaviour] & 1 << next) == 0;
	}

}
