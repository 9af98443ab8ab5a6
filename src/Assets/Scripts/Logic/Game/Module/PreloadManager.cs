/*
 * Warms the asset cache in stages. Init copies every PreLoadStruct row into a list, and the
 * Preload(int) coroutine walks the rows of one stage, opening their panels and loading their
 * bundles and effects one after another. Preload(string[]) maps monster ids to prefab paths and
 * loads them, and PreloadBoss feeds it the bosses born on a given map. Init must run before
 * Preload(int), and each load is awaited through Load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 预加载: Configs/resource_preloading_config 里 prelLoadType 为该阶段的界面、资源、特效, 场景的怪物和 Boss,
/// 先载入 AssetLoader 的缓存
/// </summary>
[LuaCallCSharp]
public class PreloadManager : SingletonMono<PreloadManager>
{
    private List<PreLoadStruct> preloadList;

    public void Init()
    {
        // The list is replaced, so calling Init again reloads the rows rather than duplicating
        // them.
        preloadList = new List<PreLoadStruct>();
        ConfigUtil.GetTable<PreLoadStruct>().ForEach<string, PreLoadStruct>(AddPreload);
    }

    private void AddPreload(string id, PreLoadStruct value)
    {
        preloadList.Add(value);
    }

    /// <summary>
    /// 按阶段预加载
    /// </summary>
    public IEnumerator Preload(int type)
    {
        for (int i = 0; i < preloadList.Count; i++)
        {
            PreLoadStruct cfg = preloadList[i];
            if (cfg.prelLoadType != type)
            {
                continue;
            }
            foreach (string panel in cfg.GetPanelRess())
            {
                Singleton<UIManager>.Instance.PreloadCreatePanel(panel);
                // Yielding one frame per panel spreads panel creation over several frames.
                yield return null;
            }
            foreach (string bundle in cfg.GetBundleRess())
            {
                // Yielding the nested enumerator makes a Unity coroutine run it to completion, so
                // each load finishes before the next one starts.
                yield return Load(bundle);
            }
            foreach (string effect in cfg.GetEffectRess())
            {
                yield return Load(StringUtil.Concat("Effects/", effect, ".prefab"));
            }
        }
    }

    /// <summary>
    /// 预加载怪物模型 (路径同 Monster)
    /// </summary>
    public IEnumerator Preload(string[] monsterIds)
    {
        for (int i = 0; i < monsterIds.Length; i++)
        {
            ConfigMonsterStruct cfg = ConfigUtil.Get<ConfigMonsterStruct>(monsterIds[i]);
            if (cfg == null)
            {
                continue;
            }
            // First match wins: "a-b" loads a/b.prefab even for a boss; otherwise boss_flag 1 uses
            // Boss/<id>.prefab, an id containing a slash is used as the path, and anything else
            // goes to Monsters/<id>.prefab.
            string[] strs = cfg.model_id.Split('-');
            if (strs.Length > 1)
                yield return Load(StringUtil.Concat(strs[0], "/", strs[1], ".prefab"));
            else if (cfg.boss_flag == 1)
                yield return Load(StringUtil.Concat("Boss/", cfg.model_id, ".prefab"));
            else if (cfg.model_id.Contains("/"))
                yield return Load(StringUtil.Concat(cfg.model_id, ".prefab"));
            else
                yield return Load(StringUtil.Concat("Monsters/", cfg.model_id, ".prefab"));
        }
    }

    /// <summary>
    /// 预加载本场景出生的世界 Boss
    /// </summary>
    public void PreloadBoss(ConfigMapInfoStruct mapInfo)
    {
        List<string> bossIds = new List<string>();
        // Only born_map_id is matched, so a monster id listed by several boss rows on the same map
        // is queued once per row.
        ConfigUtil.GetTable<ConfigBossInfoStruct>().ForEach<string, ConfigBossInfoStruct>((id, boss) =>
        {
            if (boss.born_map_id == mapInfo.map_id)
            {
                bossIds.Add(boss.monster_id.ToString());
            }
        });
        if (bossIds.Count > 0)
        {
            // It runs as its own coroutine, so PreloadBoss returns at once.
            StartCoroutine(Preload(bossIds.ToArray()));
        }
    }

    private IEnumerator Load(string url)
    {
        bool done = false;
        // The callback's success flag is not read, so a failed load also ends the wait.
        AssetLoader.LoadGameObject(url, (isOk, asset, param) => { done = true; });
        while (!done)
        {
            yield return null;
        }
    }
}
