/*
 * Lets animation callbacks reach EventManager, GlobalEvent and Role without a compile-time
 * reference. The static constructor resolves these types by name in the game assembly and caches
 * the manager instance and the needed methods. Each public method returns without doing anything
 * when its reflected members were not found. args1 and args2 are reused on every call instead of
 * being allocated again.
 */
using UnityEngine;
using System.Reflection;
using System;

public class ScriptableUtil {

    private static string[] args1 = new string[1];

    private static object[] args2 = new object[2];

    static ScriptableUtil() {
        Type typeEventManager = ReflectionUtil.GetType("EventManager");
        if (typeEventManager != null) {
            eventMgr = typeEventManager.GetProperty("Instance").GetValue(null, null);
            EventManager_Instance_DispatchEvent = typeEventManager.GetMethod("DispatchEvent", new Type[] { typeof(string), typeof(object) });
        }

        Type typeGlobalEvent = ReflectionUtil.GetType("GlobalEvent");
        if (typeGlobalEvent != null) {
            GlobalEvent_Get = typeGlobalEvent.GetMethod("Get");
        }

        TypeRole = ReflectionUtil.GetType("Role");
        if (TypeRole != null) {
            Role_OnActionFinished = TypeRole.GetMethod("OnActionFinished");
        }
    }

    private static object eventMgr;

    private static MethodInfo EventManager_Instance_DispatchEvent;

    private static MethodInfo GlobalEvent_Get;

    public static void DispatchEvent(Animator animator) {
        if (GlobalEvent_Get == null || EventManager_Instance_DispatchEvent == null) {
            return;
        }

        args1[0] = "ANIMATION_EVENT_PREFIX";
        // GlobalEvent.Get turns the key into its event string; adding the animator's hash code
        // targets listeners registered for this animator.
        string eventType = (string)GlobalEvent_Get.Invoke(null, args1) + animator.GetHashCode();

        args2[0] = eventType;
        args2[1] = null;
        // The payload is always null.
        EventManager_Instance_DispatchEvent.Invoke(eventMgr, args2);
    }

    private static System.Type TypeRole;

    private static MethodInfo Role_OnActionFinished;

    public static void ActionFinished(Animator animator, ref object role) {
        if (TypeRole == null || Role_OnActionFinished == null) {
            return;
        }

        // The search runs only when the caller passes no cached role; a role found here is written
        // back through ref, so later calls skip the search.
        if (role == null) {
            if (animator.transform.parent == null) {
                return;
            }
            role = animator.transform.parent.GetComponent(TypeRole);

            // Only the parent and the great-grandparent are checked; the grandparent is skipped.
            if (role == null && animator.transform.parent.parent != null && animator.transform.parent.parent.parent != null) {
                role = animator.transform.parent.parent.parent.GetComponent(TypeRole);
            }
        }

        if (role != null) {
            Role_OnActionFinished.Invoke(role, null);
        }
    }
}
