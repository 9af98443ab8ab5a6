/*
 * Drives cooldown masks. Create attaches or reuses one component on the mask object, starts the
 * countdown and adds it to a static list. Update lowers the time left, refreshes fillAmount and,
 * once it reaches zero, stops and calls back with param. Stop hides the object and unregisters it,
 * and Reset stops every registered cooldown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 技能冷却遮罩：遮罩图的 fillAmount 在冷却时间内从 1 减到 0，结束时隐藏遮罩并回调。
/// </summary>
public class CooldownUtil : MonoBehaviour
{
    public delegate void Callback(params object[] args);

    private static List<CooldownUtil> running = new List<CooldownUtil>();

    private Image mask;
    private float time;
    private float left;
    private Callback callback;
    private object param;

    public static void Create(Transform mask, float time, string key, Callback callback, object param)
    {
        // Reusing the component means a second Create on the same mask restarts its countdown and
        // replaces callback and param.
        var cd = mask.gameObject.GetOrAddComponent<CooldownUtil>();
        cd.mask = mask.GetComponent<Image>();
        cd.time = cd.left = time;
        cd.callback = callback;
        cd.param = param;
        mask.gameObject.SetActive(true);
        cd.enabled = true;
        // Keeps a single list entry per mask even when Create restarts a running cooldown.
        if (!running.Contains(cd))
        {
            running.Add(cd);
        }
        cd.Fill();
    }

    // 换场景时清除所有冷却
    public static void Reset()
    {
        // Iterates a copy because Stop removes each entry from running.
        foreach (var cd in running.ToArray())
        {
            if (cd != null)
            {
                cd.Stop();
            }
        }
        running.Clear();
    }

    void Update()
    {
        left -= Time.deltaTime;
        Fill();
        if (left <= 0f)
        {
            Stop();
            if (callback != null)
            {
                // The callback receives param as the single element of its args array.
                callback(param);
            }
        }
    }

    void Fill()
    {
        if (mask != null)
        {
            // Example: time 5 with left 2 gives 0.4; a time of zero or less shows an empty mask.
            mask.fillAmount = time > 0f ? Mathf.Clamp01(left / time) : 0f;
        }
    }

    void Stop()
    {
        left = 0f;
        Fill();
        enabled = false;
        gameObject.SetActive(false);
        running.Remove(this);
    }
}
