/*
 * Debug overlay singleton. Update rewrites simpleTxt every frame with FPS, resolution, memory,
 * role count, the main connection's per-second packet counts and ping. TriggleProperty and
 * TriggleCallback keep named counts and times and rebuild fullTxt, and the first call to either
 * one shows fullBg. Start must run before Update, because Update reads main.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Profiling;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class DataMonitor : SingletonMono<DataMonitor>
{
    [SerializeField]
    public Text fullTxt;
    [SerializeField]
    public Text simpleTxt;
    [SerializeField]
    public GameObject fullBg;

    bool fullBgFlag;
    string trigglePropertyStr = string.Empty;
    string triggleCallbackStr = string.Empty;
    /// <summary>
    /// Holds the latest count for each property; only counts above 1 are shown.
    /// </summary>
    Dictionary<string, int> propertyDict = new Dictionary<string, int>();
    /// <summary>
    /// Holds the summed time for each update key; only totals above 33 are shown.
    /// </summary>
    Dictionary<string, long> updateKeyDict = new Dictionary<string, long>();

    public void TriggleProperty(string property, int count)
    {
        if (!fullBgFlag)
        {
            fullBgFlag = true;
            fullBg.SetActive(true);
        }
        if (!propertyDict.ContainsKey(property))
        {
            propertyDict.Add(property, count);
        }
        else
        {
            propertyDict[property] = count;
        }
        string msg = string.Empty;
        foreach (KeyValuePair<string, int> kp in propertyDict)
        {
            if (kp.Value > 1)
            {
                // Each matching entry is prepended, so the lines appear in reverse dictionary
                // order.
                msg = "绑定" + kp.Key + "触发：" + kp.Value + "\n" + msg;
            }
        }
        trigglePropertyStr = msg;
        // Joining both strings keeps the other method's last text on screen.
        fullTxt.text = trigglePropertyStr + triggleCallbackStr;
    }

    public void TriggleCallback(string updateKey, long time)
    {
        if (!fullBgFlag)
        {
            fullBgFlag = true;
            fullBg.SetActive(true);
        }

        // A null key still shows the panel but records nothing.
        if (updateKey == null)
        {
            return;
        }
        if (!updateKeyDict.ContainsKey(updateKey))
        {
            updateKeyDict.Add(updateKey, time);
        }
        else
        {
            // Times add up: calls of 20 and 15 for one key give 35, which passes the threshold of
            // 33.
            updateKeyDict[updateKey] += time;
        }
        string msg = string.Empty;

        foreach (KeyValuePair<string, long> kp in updateKeyDict)
        {
            if (kp.Value > 33)
            {
                msg = kp.Key + "耗时：" + kp.Value + "\n" + msg;
            }
        }
        triggleCallbackStr = msg;
        fullTxt.text = trigglePropertyStr + triggleCallbackStr;
    }

    int _ObjectsOfTypeAnimator;
    int _ObjectsOfTypeSkined;
    int _ObjectsOfTypeParticle;
    float _ObjectsOfTypeTime;

    SocketConnection main;
    void Start()
    {
        main = Singleton<ConnectionManager>.Instance.GetOrCreateConnection(ConnectionManager.MAIN);
    }

    void Update()
    {
        simpleTxt.text = "FPS:" + Global.fps.ToString("F1") + "\n"
            + "分辨率:" + Screen.width + "*" + Screen.height + "\n"
            + "设备内存:" + SystemInfo.systemMemorySize + " MB\n"
            + "内存:" + Mathf.Floor(Profiler.GetTotalReservedMemoryLong() / 1024 / 1024) + "MB "
            + "= " + Mathf.Floor(Profiler.GetTotalAllocatedMemoryLong() / 1024 / 1024) + "" + "+" + Mathf.Floor(Profiler.GetTotalUnusedReservedMemoryLong() / 1024 / 1024) + "\n"
            + "对象数:" + (Singleton<RoleManager>.Instance.roleDict == null ? 0 : Singleton<RoleManager>.Instance.roleDict.Count) + "\n"
            + "LUA包/s: " + main.msgCountLuaPerSecond + " C#包/s: " + main.msgCountCSharpPerSecond + "\n"
            + "Ping值: " + Global.ping + "";
    }
}
