/*
 * PlayAction sets the first Animator found in the object or its children through the integer
 * "action" parameter and remembers the action. OnActionFinished switches back to idle and
 * dispatches the event only for actions that ActionType.IsStoring accepts. Without an Animator
 * nothing is played and currentAction keeps its old value.
 */
using UnityEngine;

/// <summary>
/// 场景剧情物体：播放剧情动作，动作完成后回到待机并派发 STORY_ACTION_FINISHED。
/// </summary>
[XLua.LuaCallCSharp]
public class Story : MonoBehaviour
{
    private string currentAction;

    public void PlayAction(string action)
    {
        Animator animator = GetComponentInChildren<Animator>();
        if (animator == null)
        {
            return;
        }
        animator.SetInteger("action", ActionType.GetActionNumber(action));
        currentAction = action;
    }

    public void OnActionFinished()
    {
        // Saved first because PlayAction(IDLE) overwrites currentAction.
        var act = currentAction;
        PlayAction(ActionType.IDLE);
        if (ActionType.IsStoring(act))
        {
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("STORY_ACTION_FINISHED"), act);
        }
    }
}
