/*
 * Singleton scheduler holding four lists of items, each with a unique, increasing id. Delays run
 * in Update by Time.time and may repeat. Next-frame calls run in a later frame's Update,
 * end-of-frame calls run through a coroutine, and fixed-update callbacks run every FixedUpdate
 * until removed. Removal deletes items from the lists, and every run first checks that the item is
 * still listed, so removal cancels even during the same pass. serverTime advances with real time
 * from the moment it is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 时间管理：延时调用（可重复）、下一帧/帧末调用、FixedUpdate回调、服务器时间，兼做协程宿主
/// </summary>
public class TimeManager : SingletonMono<TimeManager>
{
    public delegate void CallBack(params object[] args);

    private class DelayItem
    {
        public int id;
        public string key;
        public float interval;
        public float nextTime;
        public int count;       //剩余次数，0为无限
        public CallBack callBack;
        public object[] args;
    }

    private int _nextId = 0;
    private List<DelayItem> _delays = new List<DelayItem>();
    private List<DelayItem> _nextFrames = new List<DelayItem>();
    private List<DelayItem> _endOfFrames = new List<DelayItem>();
    private List<DelayItem> _fixedUpdates = new List<DelayItem>();

    private uint _serverTime;
    private float _serverTimeSetAt;

    /// <summary>
    /// 服务器时间（秒），设置后随本地时间走
    /// </summary>
    public uint serverTime
    {
        // For example, setting 1000 at real time 50.0 and reading at 62.7 gives 1000 + 12 = 1012,
        // because the fraction is truncated.
        get { return _serverTime + (uint)(Time.realtimeSinceStartup - _serverTimeSetAt); }
        set
        {
            _serverTime = value;
            _serverTimeSetAt = Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// 每隔second秒调用一次callBack，共count次（0为一直调用），返回可用于RemoveDelay的id
    /// </summary>
    public int AddDelay(string key, float second, CallBack callBack, int count = 0, params object[] args)
    {
        DelayItem item = NewItem(key, callBack, args);
        item.interval = second;
        // The first call is one interval away. A count of 0, and any negative count, is never
        // decremented, so the delay repeats until removed.
        item.nextTime = Time.time + second;
        item.count = count;
        _delays.Add(item);
        return item.id;
    }

    public int AddDelayOnce(string key, float second, CallBack callBack, params object[] args)
    {
        return AddDelay(key, second, callBack, 1, args);
    }

    public int AddCallNextFrame(CallBack callBack, params object[] args)
    {
        DelayItem item = NewItem(null, callBack, args);
        // The frame number is stored in nextTime, and Update requires a larger frameCount, so the
        // call never runs in the frame it was added.
        item.nextTime = Time.frameCount;
        _nextFrames.Add(item);
        return item.id;
    }

    /// <summary>
    /// 帧末调用，返回的协程可用StopCoroutine取消
    /// </summary>
    public Coroutine AddCallEndOfFrame(CallBack callBack, params object[] args)
    {
        DelayItem item = NewItem(null, callBack, args);
        _endOfFrames.Add(item);
        // The item is also listed, so RemoveDelay cancels it; the coroutine still ends but finds
        // nothing to call.
        return StartCoroutine(CallEndOfFrame(item));
    }

    public void AddFixedUpdate(string key, CallBack callBack)
    {
        // Fixed-update items are untouched by RemoveDelay; only RemoveFixedUpdate, matching by
        // delegate, removes them.
        _fixedUpdates.Add(NewItem(key, callBack, null));
    }

    public void RemoveFixedUpdate(CallBack callBack)
    {
        _fixedUpdates.RemoveAll(item => item.callBack == callBack);
    }

    public void RemoveDelay(CallBack callBack)
    {
        // Removes every item using this delegate across the three delay lists, whatever its id.
        _delays.RemoveAll(item => item.callBack == callBack);
        _nextFrames.RemoveAll(item => item.callBack == callBack);
        _endOfFrames.RemoveAll(item => item.callBack == callBack);
    }

    public void RemoveDelay(int id)
    {
        _delays.RemoveAll(item => item.id == id);
        _nextFrames.RemoveAll(item => item.id == id);
        _endOfFrames.RemoveAll(item => item.id == id);
    }

    public bool ContainDelay(CallBack callBack)
    {
        // Only repeating and one-shot delays are checked, not next-frame or end-of-frame calls.
        return _delays.Exists(item => item.callBack == callBack);
    }

    /// <summary>
    /// Running end-of-frame coroutines are not stopped, but their items are gone, so they call
    /// nothing.
    /// </summary>
    public void Destory()
    {
        _delays.Clear();
        _nextFrames.Clear();
        _endOfFrames.Clear();
        _fixedUpdates.Clear();
    }

    private DelayItem NewItem(string key, CallBack callBack, object[] args)
    {
        // Ids start at 1, and null args become an empty array, so callbacks always receive a
        // non-null array.
        return new DelayItem { id = ++_nextId, key = key, callBack = callBack, args = args ?? new object[0] };
    }

    void FixedUpdate()
    {
        foreach (DelayItem item in _fixedUpdates.ToArray())
        {
            item.callBack(item.args);
        }
    }

    void Update()
    {
        foreach (DelayItem item in _nextFrames.ToArray())
        {
            // Remove fails if an earlier callback in this pass already cancelled the item, so the
            // item is skipped.
            if (item.nextTime < Time.frameCount && _nextFrames.Remove(item))
            {
                item.callBack(item.args);
            }
        }
        //回调里可能增删延时，遍历快照
        foreach (DelayItem item in _delays.ToArray())
        {
            // Skips items that are not yet due or were removed by a callback earlier in this pass.
            if (item.nextTime > Time.time || !_delays.Contains(item))
            {
                continue;
            }
            // For example, count 3 runs, drops to 2, runs, drops to 1, then is removed on its
            // third run: three calls in total.
            if (item.count == 1)
            {
                _delays.Remove(item);
            }
            else
            {
                if (item.count > 1)
                {
                    item.count--;
                }
                // The next run is measured from the current Time.time, not the scheduled time, so
                // a late frame shifts all later runs.
                item.nextTime = Time.time + item.interval;
            }
            // The callback runs after rescheduling, so calling RemoveDelay inside it cancels
            // future runs.
            item.callBack(item.args);
        }
    }

    IEnumerator CallEndOfFrame(DelayItem item)
    {
        yield return new WaitForEndOfFrame();
        if (_endOfFrames.Remove(item))
        {
            item.callBack(item.args);
        }
    }
}
