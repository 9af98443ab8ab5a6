/*
 * Calls ScriptableUtil.DispatchEvent with the animator each time a state that carries this
 * behaviour is entered.
 */
using UnityEngine;

/// <summary>
/// 进入动作状态时派发动画事件（ANIMATION_EVENT_PREFIX + animator），普攻据此发包。
/// </summary>
public class ActionEnterStateBehaviour : StateMachineBehaviour {

    public override void OnStateEnter(Animator stateMachine, AnimatorStateInfo stateInfo, int layerIndex) {
        ScriptableUtil.DispatchEvent(stateMachine);
    }
}
