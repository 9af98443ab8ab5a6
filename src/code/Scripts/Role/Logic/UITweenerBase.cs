/*
 * Base for tweens that drive a subclass through OnUpdate with an eased progress value. PlayForward
 * or PlayReverse sets the direction, restarts the delay and enables the component. Update waits
 * out the delay, moves factor by delta over duration, clamps and eases it, and passes it to
 * OnUpdate. When factor passes an end, the tween disables itself and calls each onFinished
 * callback. ResetToBeginning jumps to the start for the current direction and applies it at once.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace UGUI
{
    /// <summary>
    /// 补间基类：delay 后在 duration 内把进度从 0 推到 1（反向播放从 1 到 0），按 method 缓动，
    /// 播完一次停下并回调 onFinished。
    /// </summary>
    public abstract class UITweenerBase : MonoBehaviour
    {
        public enum Method
        {
            Linear,
            EaseIn,
            EaseOut,
            EaseInOut,
            BounceIn,
            BounceOut,
            BackIn,
            BackOut,
            ElasticIn,
            ElasticOut,
            SineIn,
            SineOut,
            ExpoIn,
            ExpoOut,
        }

        public enum Style
        {
            Once,
            Loop,
            PingPong,
        }

        public Method method = Method.Linear;
        public float delay = 0f;
        public float duration = 1f;
        public bool ignoreTimeScale = false;

        protected int curveDir = 1;
        /// <summary>
        /// Raw progress before easing; it persists between plays, so PlayReverse after a forward
        /// play runs back from wherever the tween stopped.
        /// </summary>
        float factor = 0f;
        float delayLeft = 0f;
        int direction = 1;
        List<UnityAction<UITweenerBase>> onFinished = new List<UnityAction<UITweenerBase>>();

        public void AddOnFinished(UnityAction<UITweenerBase> callback)
        {
            onFinished.Add(callback);
        }

        public void RemoveOnFinished(UnityAction<UITweenerBase> callback)
        {
            onFinished.Remove(callback);
        }

        public void RemoveAllOnFinished()
        {
            onFinished.Clear();
        }

        public virtual void SetCurveDir(int dir)
        {
            curveDir = dir;
        }

        public void ResetToBeginning()
        {
            // Forward starts at 0 and reverse at 1, using the direction from the last Play.
            factor = direction > 0 ? 0f : 1f;
            delayLeft = delay;
            OnUpdate(Evaluate(factor));
        }

        public void PlayForward()
        {
            Play(1);
        }

        public void PlayReverse()
        {
            Play(-1);
        }

        void Play(int dir)
        {
            // factor is left as is, so a finished forward tween played forward again without
            // ResetToBeginning ends on its first frame after the delay.
            direction = dir;
            delayLeft = delay;
            enabled = true;
        }

        void Update()
        {
            float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
            // No value is applied during the delay, and the frame that ends it only subtracts;
            // movement starts on the next frame.
            if (delayLeft > 0f)
            {
                delayLeft -= delta;
                return;
            }
            // Example: duration 2 and delta 0.5 move factor by 0.25 forward or -0.25 in reverse; a
            // duration of zero or less jumps a whole step and ends in one frame.
            factor += duration > 0f ? direction * delta / duration : direction;
            // Taken before clamping, so landing exactly on 1 or 0 does not finish; the tween ends
            // on the frame that would pass the end.
            bool finished = factor > 1f || factor < 0f;
            factor = Mathf.Clamp01(factor);
            OnUpdate(Evaluate(factor));
            if (finished)
            {
                // Disabling before the callbacks lets a callback start the tween again.
                enabled = false;
                // Copying the list lets a callback add or remove callbacks without breaking the
                // loop.
                var callbacks = onFinished.ToArray();
                for (int i = 0; i < callbacks.Length; i++)
                {
                    callbacks[i](this);
                }
            }
        }

        float Evaluate(float t)
        {
            switch (method)
            {
                case Method.EaseIn: return t * t;
                case Method.SineIn: return 1f - Mathf.Cos(t * Mathf.PI * 0.5f);
                case Method.SineOut: return Mathf.Sin(t * Mathf.PI * 0.5f);
                default: return t;
            }
        }

        /// <summary>
        /// 按缓动后的进度更新目标。
        /// </summary>
        protected abstract void OnUpdate(float value);
    }
}
