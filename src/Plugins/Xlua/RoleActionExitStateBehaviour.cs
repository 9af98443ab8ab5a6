/*
 * Reports ActionFinished on every exit from its state, passing the public role field by ref so it
 * can be reused.
 */
using UnityEngine;

/// <summary>
/// 离开动作状态时通知角色动作完成（回到待机）。
/// </summary>
public class RoleActionExitStateBehaviour : StateMachineBehaviour {

    public object role;

    public override void OnStateExit(Animator stateMachine, AnimatorStateInfo stateInfo, int layerIndex) {
        ScriptableUtil.ActionFinished(stateMachine, ref role);
    }
}
