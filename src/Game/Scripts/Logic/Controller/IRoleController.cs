// 角色行为控制器接口
public interface IRoleController {

	void Init();

	void Update(float deltaTime);

	void Exit();

	/// <summary>
	/// Takes the next behaviour as an int value.
	/// </summary>
	bool CheckBehaviourRestrict(int next);

	/// <summary>
	/// The state is a ulong bitmask, the same type as the StateType constants.
	/// </summary>
	bool CheckStateRestrict(ulong state, int next);
}
