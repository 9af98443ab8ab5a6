/*
 * Estimates how long a particle effect plays once by scanning every ParticleSystem under the
 * transform and ignoring those with emission off. It returns -1 as soon as any counted system
 * loops. Otherwise it returns the longest per-system time, or 0 when no system counts.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class ParticleUtil
{
    // 获取特效整体循环一次的时间
    public static float GetTime(Transform transform)
    {
        ParticleSystem[] particles = transform.GetComponentsInChildren<ParticleSystem>();
        float lastDuration = 0.0f;
        for (int i = particles.Length - 1; i >= 0; --i)
        {
            ParticleSystem particle = particles[i];
            if(particle.emission.enabled == false)
                continue;

            if(particle.main.loop == true)
            {
                return -1f;
            }

            float duration = 0f;
            // A zero emission rate is treated as a burst only: delay plus lifetime, so 0.5 and 2
            // give 2.5; otherwise the longer of duration and lifetime is added to the delay.
            if(particle.emissionRate <= 0f) // burst
            {
                duration = particle.startDelay + particle.startLifetime;
            }
            else
            {
                duration = particle.startDelay + Mathf.Max(particle.duration, particle.startLifetime);
            }
            if (duration > lastDuration)
            {
                lastDuration = duration;
            }
        }
        return lastDuration;
    }
}
