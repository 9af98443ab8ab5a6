/*
 * Base controller that allows everything. Subclasses fill behaviourRestricts and stateRestricts
 * with bit masks and override the two checks to read them.
 */
using System.Collections.Generic;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix]
public class RoleController : IRoleController {

	protected IRole role;
	protected Dictionary<int, int> behaviourRestricts = new Dictionary<int, int>();
	protected Dictionary<ulong, int> stateRestricts = new Dictionary<ulong, int>();

	public RoleController(IRole role) {
		this.role = role;
	}

	public virtual void Init() {

	}

	public virtual void Update(float deltaTime) {

	}

	public virtual void Exit() {

	}

	public virtual bool CheckBehaviourRestrict(int next) {
		return true;
	}
	public virtual bool CheckStateRestrict(ulong state, int next) {
		return true;
	}

	/// <summary>
	/// A key that already exists has its mask replaced, not merged, so a subclass constructor's
	/// call overrides the base constructor's.
	/// </summary>
	public void AddBehaviourRestrict(int behaviourType, int restrict) {
		if (behaviourRestricts.ContainsKey(behaviourType)) {
			behaviourRestricts[behaviourType] = restrict;
		} else {
			behaviourRestricts.Add(behaviourType, restrict);
		}
	}

	public void AddStateRestrict(ulong stateType, int restrict) {
		if (stateRestricts.ContainsKey(stateType)) {
			stateRestricts[stateType] = restrict;
		} else {
			stateRestricts.Add(stateType, restrict);
		}
	}

	/// <summary>
	/// Sets bit n for each behaviour n; for example, STRIKE and ATTACK give 32 | 8 = 40. No
	/// arguments give 0, and duplicates change nothing. In C#, int shift counts of 32 or more wrap.
	/// </summary>
	public static int GetBehaviourRestrict(params int[] behaviours) {
		int ret = 0;
		for (int i = 0; i < behaviours.Length; i++) {
			ret |= 1 << behaviours[i];
		}
		return ret;
	}
}
