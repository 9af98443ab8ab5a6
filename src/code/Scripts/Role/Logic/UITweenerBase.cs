using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace UGUI
{
    /// <summary>
    /// 补间基类：delay 后在 duration 内把进度从 0 推到 1（反向播放从 1 到 0），按 method 缓动，
    /// 播完一次（Once）停下并回调 onFinished。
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
        public Style style = Style.Once;
        public float delay = 0f;
        public float duration = 1f;
        public bool ignoreTimeScale = false;

        protected int curveDir = 1;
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
            direction = dir;
            delayLeft = delay;
            enabled = true;
        }

        void Update()
        {
            float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
            if (delayLeft > 0f)
            {
                delayLeft -= delta;
                return;
            }
            factor += duration > 0f ? direction * delta / duration : direction;
            bool finished = false;
            if (factor > 1f || factor < 0f)
            {
                if (style == Style.Loop)
                {
                    factor -= Mathf.Floor(factor);
                }
                else if (style == Style.PingPong)
                {
                    factor = Mathf.Clamp01(factor);
                    direction = -direction;
                }
                else
                {
                    factor = Mathf.Clamp01(factor);
                    finished = true;
                }
            }
            OnUpdate(Evaluate(factor));
            if (finished)
            {
                enabled = false;
                var callbacks = onFinished.ToArray();
                for (int i = 0; i < callbacks.Length; i++)
                {
                    callbacks[i](this);
                }
            }
        }

        float Evaluate(float t)
        {
            const float back = 1.70158f;
            switch (method)
            {
                case Method.EaseIn: return t * t;
                case Method.EaseOut: return 1f - (1f - t) * (1f - t);
                case Method.EaseInOut: return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
                case Method.BounceIn: return 1f - Bounce(1f - t);
                case Method.BounceOut: return Bounce(t);
                case Method.BackIn: return t * t * ((back + 1f) * t - back);
                case Method.BackOut: t -= 1f; return t * t * ((back + 1f) * t + back) + 1f;
                case Method.ElasticIn: return t <= 0f || t >= 1f ? t : -Mathf.Pow(2f, 10f * (t - 1f)) * Mathf.Sin((t - 1.075f) * 2f * Mathf.PI / 0.3f);
                case Method.ElasticOut: return t <= 0f || t >= 1f ? t : Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - 0.075f) * 2f * Mathf.PI / 0.3f) + 1f;
                case Method.SineIn: return 1f - Mathf.Cos(t * Mathf.PI * 0.5f);
                case Method.SineOut: return Mathf.Sin(t * Mathf.PI * 0.5f);
                case Method.ExpoIn: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
                case Method.ExpoOut: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
                default: return t;
            }
        }

        static float Bounce(float t)
        {
            if (t < 1f / 2.75f) return 7.5625f * t * t;
            if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
            if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
            t -= 2.625f / 2.75f;
            return 7.5625f * t * t + 0.984375f;
        }

        /// <summary>
        /// 按缓动后的进度更新目标。
        /// </summary>
        protected abstract void OnUpdate(float value);
    }
}
