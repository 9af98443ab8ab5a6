/*
 * In LateUpdate, after the frame's Update moves, turns the object to face target whenever one is
 * set.
 */
using UnityEngine;

// 每帧让物体朝向目标（剧情镜头）
public class LookAt : MonoBehaviour
{
    public Transform target;

    void LateUpdate()
    {
        if (target != null)
        {
            transform.LookAt(target);
        }
    }
}
