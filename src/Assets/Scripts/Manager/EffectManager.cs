/*
 * Plays pooled particle and animation effects by id. The PlayEffect overloads route to
 * PlayEffectAsync, which builds "Effects/{id}.prefab". If ResourceManager does not have that asset
 * yet, an empty "AsyncEffect" placeholder is returned at once, and the real effect is spawned
 * under it after the asset and any missing AssetBundle dependencies load. PlayEffectImpl takes an
 * instance from the "Effect" pool, places it and drives it through the nested EffectItem, which
 * restarts its particles and animations and returns it to the pool when its time is up.
 * Dependencies download one at a time through DownloadDepend and DownloadEffectComplete, and
 * lastDownEffect names the single effect whose chain may continue.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 特效管理类
/// </summary>
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class EffectManager : SingletonMono<EffectManager>
{
    /// <summary>
    /// Lives on each pooled instance. Its component arrays are cached on first use and kept across
    /// pool reuse, so the particle loop flag is only ever set from the first duration the instance
    /// received.
    /// </summary>
    class EffectItem : MonoBehaviour
    {
        private ParticleSystem[] particles;
        private Animator[] animators;
        private Animation[] animations;

        private Vector3 targetPos;
        private bool isAsChild;
        private bool loop;
        private bool lookAtCamera;
        private float time;
        private VoidCallback callback;
        /// <summary>
        /// True means the instance is deactivated before playing and hidden again when returned to
        /// the pool.
        /// </summary>
        private bool setActiveWhenComplete;//是否设置SetActive

        /// <summary>
        /// 初始化特效
        /// </summary>
        /// <param name="effectId">特效ID</param>
        /// <param name="pos">目标点</param>
        /// <param name="duration">持续时长（-1：无限循环;0,3.5,10：播放N秒后自动回收）</param>
        /// <param name="isAsChild">是不是把特效加入Parent</param>
        /// <param name="lookAtCamera">是否选择朝向摄像机</param>
        /// <param name="callback">播放完毕回调</param>
        /// <param name="setActiveWhenComplete">播放完毕后是否隐藏整个特效</param>
        public void InitEffect(string effectId, Vector3 pos, float duration = 0, bool isAsChild = true, bool lookAtCamera = false, VoidCallback callback = null, bool setActiveWhenComplete = true)
        {
            this.isAsChild = isAsChild;
            this.targetPos = pos;
            // Only exactly -1 loops; any other value, even another negative one, leads to timed
            // recycling.
            this.loop = (duration == -1);
            this.time = duration;
            this.lookAtCamera = lookAtCamera;
            this.callback = callback;
            this.setActiveWhenComplete = setActiveWhenComplete;

            // Deactivating here means PlayEffect's SetActive(true) causes a fresh activation.
            if (setActiveWhenComplete)
                gameObject.SetActive(false);

            if (particles == null)
            {
                // true includes inactive children.
                particles = gameObject.GetComponentsInChildren<ParticleSystem>(true);
                for (int i = particles.Length - 1; i >= 0; i--)
                {
                    var main = particles[i].main;
                    main.loop = loop;
                }
            }

            if (animators == null)
            {
                animators = gameObject.GetComponentsInChildren<Animator>(true);
            }

            if (animations == null)
            {
                animations = gameObject.GetComponentsInChildren<Animation>(true);
            }
        }

        /// <summary>
        /// 开始播放特效
        /// </summary>
        public void PlayEffect()
        {
            // With setActiveWhenComplete the object is always activated; otherwise it is activated
            // only if it is currently inactive.
            if (setActiveWhenComplete)
                gameObject.SetActive(true);
            else if (!gameObject.activeSelf)
                gameObject.SetActive(true);

            // 开始播放粒子
            if (particles != null)
            {
                int len = particles.Length;
                for (int i = 0; i < len; i++)
                {
                    particles[i].Play();
                }
            }

            if (animators != null && animators.Length > 0)
            {
                for (int i = animators.Length - 1; i >= 0; i--)
                {
                    // Each Animator restarts the first clip of its controller from time 0; layer
                    // -1 lets Unity pick the layer.
                    if (animators[i].runtimeAnimatorController != null && animators[i].runtimeAnimatorController.animationClips.Length > 0)
                    {
                        string aniClip = animators[i].runtimeAnimatorController.animationClips[0].name;
                        animators[i].Play(aniClip, -1, 0.0f);
                    }
                }
            }

            if(animations!=null && animations.Length > 0)
            {
                for (int i = animations.Length - 1; i >= 0; i--)
                {
                    if (animations[i].clip != null)
                    {
                        // Each legacy Animation replays its default clip.
                        animations[i].Play(animations[i].clip.name);
                    }
                }
            }

            // 设置粒子位置
            if (!isAsChild)
                transform.position = targetPos;

            // 在一定时间后回收至对象池
            if (!loop)
                StartCoroutine(DelayRecycle());
        }

        /// <summary>
        /// 延时隐藏并放至对象池
        /// </summary>
        /// <returns></returns>
        private System.Collections.IEnumerator DelayRecycle()
        {
            // Returns to the pool once the wait ends, even when it ended early; in that case the
            // callback never runs.
            yield return StartCoroutine(DelayRecycleImpl());
            PoolManager.Instance.ReturnToPool("Effect", transform, setActiveWhenComplete);
        }

        private System.Collections.IEnumerator DelayRecycleImpl()
        {
            // Guards against the item or its transform having been destroyed before the coroutine
            // starts.
            if (this == null || transform == null)
                yield break;

            // A duration of 3.5 waits 3.5 s. A duration of 0 asks ParticleUtil for the length, so
            // a computed 2 waits 2 s, and a length near 0 recycles at once without the callback.
            if (time == 0)
            {
                // Overwriting time is harmless because InitEffect resets it on the next use.
                time = ParticleUtil.GetTime(transform);

                if (Mathf.Approximately(time, 0))
                    yield break;
            }

            yield return new WaitForSeconds(time);

            // The callback runs before the instance goes back to the pool.
            if (callback != null)
                callback();
        }

        private void LateUpdate()
        {
            // Copies the camera's rotation every frame after the update phase, so the effect faces
            // the view.
            if (!lookAtCamera)
                return;

            Camera cam = Camera.main;
            if (cam != null)
                transform.rotation = cam.transform.rotation;
        }
    }

    // 已经缓存常驻内存的特效资源
    static Dictionary<string, bool> urlCacheDict = new Dictionary<string, bool>();
    /// <summary>
    /// Id of the effect whose dependency download may still advance. A newer download replaces it,
    /// and the older chain then stops without running its callback.
    /// </summary>
    string lastDownEffect;

    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effectId">特效ID</param>
    /// <param name="parent">要把特效加入的父节点</param>
    /// <param name="duration">持续时长（-1：无限循环;0,3.5,10：播放N秒后自动回收）</param>
    /// <param name="lookAtCamera">选择是否一直朝向摄像机</param>
    /// <param name="callback">特效播放完毕回调</param>
    /// <param name="setActiveWhenComplete">播放完毕后是否自动隐藏</param>
    public Transform PlayEffect(string effectId, Transform parent, float duration = 0f, bool lookAtCamera = false, VoidCallback callback = null, bool setActiveWhenComplete = true, int sortOrderIncrease = 1)
    {
        // parent.position is used as the target point, so parent must not be null.
        return PlayEffectAsync(effectId, parent, parent.position, Quaternion.identity, duration, lookAtCamera, callback, setActiveWhenComplete, sortOrderIncrease);
    }

    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effectId">特效ID</param>
    /// <param name="position">要播放的目标点</param>
    /// <param name="ratation">朝向</param>
    /// <param name="duration">持续时长（-1：无限循环;0,3.5,10：播放N秒后自动回收）</param>
    /// <param name="lookAtCamera">选择是否一直朝向摄像机</param>
    /// <param name="callback">播放完毕回调</param>
    /// <param name="setActiveWhenComplete">播放完毕后是否自动隐藏</param>
    public Transform PlayEffect(string effectId, Vector3 position, Quaternion ratation, float duration = 0f, bool lookAtCamera = false, VoidCallback callback = null, bool setActiveWhenComplete = true, int sortOrderIncrease = 1)
    {
        // A null parent makes the effect go into world space at the given position and rotation.
        return PlayEffectAsync(effectId, null, position, ratation, duration, lookAtCamera, callback, setActiveWhenComplete, sortOrderIncrease);
    }

    public void PlayEffect(string effectId, Vector3 position, float duration, float delay)
    {
        // A delay of 0 or less plays at once. Otherwise a closure replays the call later and no
        // transform is returned, so a delayed effect cannot be passed to StopEffect.
        if (delay <= 0)
        {
            PlayEffect(effectId, position, Quaternion.identity, duration);
        }
        else
        {
            TimeManager.CallBack playDelayCallBack = delegate
            {
                PlayEffect(effectId, position, Quaternion.identity, duration);
            };
            TimeManager.Instance.AddDelayOnce("EffectManager.PlayEffect", delay, playDelayCallBack);
        }
    }

    /// <summary>
    /// 激活需要显示的角色
    /// </summary>
    /// <param name="rootTransform"></param>
    /// <param name="isUIRole">是否在UI中的角色</param>
    /// <param name="isMaster">是否是主角</param>
    /// <param name="FIGHT_x">FIGHT_X wing_changsheng_01|FIGHT_1_wing_changsheng_01   wing_changsheng_01_Fight1 </param>
    public void PlayRoleEffect(Transform rootTransform, bool isUIRole = false, bool isMaster = false, int FIGHT_x = 0, bool isPlayer = false)
    {
        // With FIGHT_x = 3 the prefix is "FIGHT_3", which also matches "FIGHT_30...". With 0 or
        // less, names starting "FIGHT_" match except those starting "FIGHT_1_": "FIGHT_wing" is
        // activated, "FIGHT_1_wing" is not.
        string startString = string.Empty;
        string fightString = string.Empty;
        if (FIGHT_x > 0)
        {
            startString = "FIGHT_" + FIGHT_x;
        }
        else
        {
            startString = "FIGHT_";
            fightString = "FIGHT_1_";
        }

        // Includes inactive objects and the root itself.
        Transform[] tmpTrans = rootTransform.gameObject.GetComponentsInChildren<Transform>(true);
        for (int i = tmpTrans.Length - 1; i >= 0; --i)
        {
            if (string.IsNullOrEmpty(fightString))
            {
                if (tmpTrans[i].name.StartsWith(startString))
                {
                    tmpTrans[i].gameObject.SetActive(true);
                    // 设置为角色层（UI上单独处理）
                    if (!isUIRole)
                    {
                        if (isMaster)
                        {
                            // Master parts go to layer 15 and player parts to 16. If both flags
                            // are set, 16 wins; if neither is set, the layer is left alone. UI
                            // roles use 18.
                            ObjectUtil.SetLayer(tmpTrans[i].gameObject, 15);
                        }

                        if (isPlayer)
                        {
                            ObjectUtil.SetLayer(tmpTrans[i].gameObject, 16);
                        }
                    }
                    else
                    {
                        ObjectUtil.SetLayer(tmpTrans[i].gameObject, 18);
                    }
                }
            }
            else
            {
                // Same layer handling as above, but excluding the "FIGHT_1_" names.
                if (tmpTrans[i].name.StartsWith(startString) && !tmpTrans[i].name.StartsWith(fightString))
                {
                    tmpTrans[i].gameObject.SetActive(true);
                    if (!isUIRole)
                    {
                        if (isMaster)
                        {
                            ObjectUtil.SetLayer(tmpTrans[i].gameObject, 15);
                        }

                        if (isPlayer)
                        {
                            ObjectUtil.SetLayer(tmpTrans[i].gameObject, 16);
                        }
                    }
                    else
                    {
                        ObjectUtil.SetLayer(tmpTrans[i].gameObject, 18);
                    }
                }
            }
        }
    }

    public void PlayAllAnimation(Transform tran)
    {
        // Restarts the first clip of every Animator under tran, including inactive ones.
        Animator[] animators = tran.gameObject.GetComponentsInChildren<Animator>(true);
        if (animators != null && animators.Length > 0)
        {
            for (int i = animators.Length - 1; i >= 0; i--)
            {
                if (animators[i].runtimeAnimatorController != null && animators[i].runtimeAnimatorController.animationClips.Length > 0)
                {
                    string aniClip = animators[i].runtimeAnimatorController.animationClips[0].name;
                    animators[i].Play(aniClip, -1, 0.0f);
                }
            }
        }
    }

    /// <summary>
    /// 播放完毕隐藏并回收特效
    /// </summary>
    /// <param name="partilceTrans"></param>
    public void StopEffect(Transform partilceTrans)
    {
        // Null is ignored.
        if (partilceTrans != null)
        {
            EffectItem item;
            // For a placeholder, the effect is its child. If loading has not finished, there is no
            // child; destroying the placeholder then makes the pending load callback skip
            // spawning.
            if (partilceTrans.gameObject.name == "AsyncEffect")
            {
                item = partilceTrans.GetComponentInChildren<EffectItem>();
            }
            else
            {
                item = partilceTrans.GetComponent<EffectItem>();
            }

            if (item != null)
            {
                // Always returns the effect to the pool hidden, whatever its setActiveWhenComplete
                // was.
                PoolManager.Instance.ReturnToPool("Effect", item.transform, true);
            }

            if (partilceTrans.gameObject.name == "AsyncEffect")
            {
                Destroy(partilceTrans.gameObject);
            }
        }
    }

    /// <summary>
    /// 清理特效资源
    /// </summary>
    public void ReleaseAll()
    {
        // urlCacheDict is static and gains every url ever requested. This releases all of them and
        // clears it.
        foreach (KeyValuePair<string, bool> kv in urlCacheDict)
        {
            ResourceManager.Release(kv.Key);
        }

        urlCacheDict.Clear();
    }

    /// <summary>
    /// 获取特效的所有依赖
    /// </summary>
    /// <param name="url"></param>
    /// <param name="downloadList"></param>
    private void GetDependencies(string url, ref List<string> downloadList)
    {
        // A dependency is queued when ResourceManager lacks it under its name without the bundle
        // extension, and duplicates are skipped.
        string[] deps = AssetBundleLoader.GetAllDependencies(url);
        // 如果依赖不存在 下载
        for (int i = 0; i < deps.Length; i++)
        {
            if (!ResourceManager.Exists(deps[i].Replace(EditorConfig.AssetBundleExt, string.Empty)) && !downloadList.Contains(deps[i]))
            {
                downloadList.Add(deps[i]);
            }
        }
    }

    private Transform PlayEffectAsync(
        string effectId,
        Transform parent,
        Vector3 position,
        Quaternion rotation,
        float duration,
        bool lookAtCamera,
        VoidCallback callback,
        bool setActiveWhenComplete,
        int sortOrderIncrease = 1)
    {
        string url = string.Format("Effects/{0}.prefab", effectId);

        // Records the url so ReleaseAll can release it later.
        if (!urlCacheDict.ContainsKey(url))
            urlCacheDict.Add(url, true);

        // Not yet loaded: a placeholder is returned now and the effect is spawned asynchronously.
        if (!ResourceManager.Exists(url))
        {
            // 创建异步特效对象
            GameObject go = new GameObject("AsyncEffect");
            Transform asyncTrans = go.transform;
            // With a null parent the placeholder sits at the scene root and takes the world
            // position and rotation.
            asyncTrans.SetParent(parent);
            asyncTrans.localPosition = Vector3.zero;
            asyncTrans.localRotation = Quaternion.identity;
            asyncTrans.localScale = Vector3.one;
            if (parent == null)
            {
                asyncTrans.position = position;
                asyncTrans.rotation = rotation;
            }

            LoaderDelgate callback_load = delegate (bool isOk, object asset)
            {
                // asyncTrans compares to null once StopEffect has destroyed the placeholder.
                if (!isOk || asset == null || asyncTrans == null)  // 加载中已StopEffect
                    return;

                List<string> downloadList = new List<string>();
                //下载依赖文件
                string abName = url.ToLower() + EditorConfig.AssetBundleExt;
                GetDependencies(abName, ref downloadList);
                if (downloadList.Count > 0)
                {
                    // Claims the download chain, which stops any chain started earlier for another
                    // effect.
                    lastDownEffect = effectId;
                    DownloadDepend(downloadList, 0, effectId, null, delegate
                        {
                            if (asyncTrans == null) return;
                            // The effect spawns under the placeholder, so it is treated as a child
                            // and follows it.
                            Transform ret = PlayEffectImpl(url, effectId, asyncTrans, position, rotation, duration, lookAtCamera, callback, setActiveWhenComplete);
                            // Only effects under "Effects/UI" get their renderer sort order raised
                            // by sortOrderIncrease.
                            if (url.StartsWith("Effects/UI"))
                            {
                                GameCommand.SetRendererLayer(ret, sortOrderIncrease);
                            }
                        });
                }
                else
                {
                    //依赖文件已存在
                    Transform ret = PlayEffectImpl(url, effectId, asyncTrans, position, rotation, duration, lookAtCamera, callback, setActiveWhenComplete);
                    if (url.StartsWith("Effects/UI"))
                    {
                        GameCommand.SetRendererLayer(ret, sortOrderIncrease);
                    }
                }
            };

            // 加载
            ResourceManager.LoadAsync(url, callback_load);
            // The caller gets the placeholder and should pass it to StopEffect.
            return asyncTrans;
        }

        // 资源已存在
        return PlayEffectImpl(url, effectId, parent, position, rotation, duration, lookAtCamera, callback, setActiveWhenComplete);
    }

    private Transform PlayEffectImpl(
        string url,
        string effectId,
        Transform parent,
        Vector3 position,
        Quaternion rotation,
        float duration,
        bool lookAtCamera,
        VoidCallback callback,
        bool setActiveWhenComplete)
    {
        Transform effectTrans = null;
        // If the pool yields nothing, null is returned and nothing plays.
        effectTrans = PoolManager.Instance.Create("Effect", url);
        if (effectTrans == null)
        {
            return null;
        }

        if (parent != null)
        {
            // With a parent, the effect is zeroed locally under that parent.
            effectTrans.SetParent(parent, false);
            effectTrans.localPosition = Vector3.zero;
            effectTrans.localRotation = Quaternion.identity;
            effectTrans.localScale = Vector3.one;
        }
        else
        {
            // Without a parent, the effect is parked under this manager's transform at the
            // requested world pose.
            effectTrans.SetParent(base.transform, false);
            effectTrans.position = position;
            effectTrans.rotation = rotation;
            effectTrans.localScale = Vector3.one;
        }

        EffectItem effectScript = effectTrans.GetOrAddComponent<EffectItem>();
        // An effect counts as a child exactly when a parent was given.
        effectScript.InitEffect(effectId, position, duration, parent != null, lookAtCamera, callback, setActiveWhenComplete);
        effectScript.PlayEffect();

        return effectTrans;
    }

    private void DownloadDepend(List<string> downloadList, int downloadIndex, string effectName, System.Object param, Action callback)
    {
        if (downloadList.Count > downloadIndex)
        {
            // The random "?remote=" value makes each request URL different; DownloadEffectComplete
            // strips it off again.
            string url = StringUtil.Concat("subpackage/", EditorConfig.AssetBundleDir, "/", ResourceUtil.GetPlatformName(), "/", downloadList[downloadIndex], "?remote=", UnityEngine.Random.Range(0, int.MaxValue));
            // custom carries list, index, effect name, param and callback so the completion
            // handler can request the next item.
            ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, url, DownloadEffectComplete, LoaderLocation.Auto, false, new object[] { downloadList, downloadIndex, effectName, param, callback });
        }
        else
        {
            // Past the end of the list, the callback runs only if this effect still owns the
            // chain.
            if (lastDownEffect == effectName && callback != null)
            {
                callback();
            }
        }
    }

    private void DownloadEffectComplete(bool isOk, object resultObject)
    {
        if (isOk)
        {
            OriginLoaderParam originParam = resultObject as OriginLoaderParam;

            // 保存文件
            byte[] bytes = originParam.resultObject as byte[];
            // The query is cut, every "subpackage" is removed and the persistent path is
            // prepended: "subpackage/ab/x.ab?remote=5" becomes PersistentPath + "/ab/x.ab".
            string path = originParam.url.Substring(0, originParam.url.IndexOf("?"));
            path = path.Replace("subpackage", string.Empty);
            path = StringUtil.Concat(ResourceManager.PersistentPath, path);
            Util.CreateDirectory(path);

            // FileMode.Create overwrites an existing file.
            using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
            }

            // Continues with index + 1 only while the same effect still owns the chain.
            if (originParam.custom != null && originParam.custom.Length >= 3 && lastDownEffect == originParam.custom[2] as string)
            {
                int nextIndex = (int)originParam.custom[1] + 1;
                DownloadDepend(originParam.custom[0] as List<string>, nextIndex, originParam.custom[2] as string, originParam.custom[3], (Action)originParam.custom[4]);
            }

            if (originParam.loader != null)
            {
                originParam.loader.Release(true);
            }
            originParam.Dispose();
        }
        else
        {
            OriginLoaderParam originParam = resultObject as OriginLoaderParam;
            if (originParam != null)
            {
                // A failed item releases the chain if this effect owned it, so no later item is
                // fetched and the callback never runs.
                if (originParam.custom != null && originParam.custom[2] as string == lastDownEffect)
                {
                    lastDownEffect = null;
                }
            }
        }
    }
}
