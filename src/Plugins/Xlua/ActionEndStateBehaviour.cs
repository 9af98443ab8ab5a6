/*
 * Calls ScriptableUtil.ActionFinished at most once per state entry. OnStateEnter clears finished,
 * and OnStateUpdate reports the first frame on which normalizedTime reaches 1, passing role by ref
 * so the callee may assign it for later calls.
 */
using UnityEngine;

/// <summary>
/// 动作播完一遍（normalizedTime 到 1）时通知角色动作完成。
/// </summary>
public class ActionEndStateBehaviour : StateMachineBehaviour {

    private object role;
    private bool finished;

    public override void OnStateEnter(Animator stateMachine, AnimatorStateInfo stateInfo, int layerIndex) {
        finished = false;
    }

    public override void OnStateUpdate(Animator stateMachine, AnimatorStateInfo stateInfo, int layerIndex) {
        if (!finished && stateInfo.normalizedTime >= 1f) {
            finished = true;
            ScriptableUtil.ActionFinished(stateMachine, ref role);
        }
    }
}
