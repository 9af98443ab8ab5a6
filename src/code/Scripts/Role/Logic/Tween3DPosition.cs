/*
 * Moves the transform between from and to with UITweenerBase's eased value. It writes
 * localPosition when localPositionSpace is set and the world position otherwise.
 */
using UnityEngine;

namespace UGUI
{
    /// <summary>
    /// 位置补间（世界坐标，localPositionSpace 时为本地坐标）。
    /// </summary>
    public class Tween3DPosition : UITweenerBase
    {
        public Vector3 from;
        public Vector3 to;
        public bool localPositionSpace = false;

        protected override void OnUpdate(float value)
        {
            Vector3 pos = Vector3.LerpUnclamped(from, to, value);
            // Local mode is relative to the parent, so the same from and to land on different
            // world points under different parents.
            if (localPositionSpace)
            {
                transform.localPosition = pos;
            }
            else
            {
                transform.position = pos;
            }
        }
    }
}
