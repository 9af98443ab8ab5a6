/*
 * Sets localScale by interpolating between from and to with UITweenerBase's eased value. The lerp
 * is unclamped, so values outside 0..1 scale past the endpoints.
 */
using UnityEngine;

namespace UGUI
{
    /// <summary>
    /// 缩放补间。
    /// </summary>
    public class Tween3DScale : UITweenerBase
    {
        public Vector3 from = Vector3.one;
        public Vector3 to = Vector3.one;

        protected override void OnUpdate(float value)
        {
            transform.localScale = Vector3.LerpUnclamped(from, to, value);
        }
    }
}
