/*
 * Loads Lua config tables through xLua and serves their rows to C#, with each table keyed by the
 * C# struct type its rows convert to. Init must run first: it registers every table in luaTables,
 * then runs builders that walk certain tables with ForEach into derived collections (advance
 * lookups, preload maps, leap entries, karting nodes, dungeons, sorted tower positions). Get
 * converts rows on first request and caches them per type and id, while GetAdvance reads only the
 * maps built during Init. Destory empties every collection so Init can run again. All state is
 * static, and tmpType, config and advance are scratch fields that each call overwrites.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp]
public class ConfigUtil
{
    /// <summary>
    /// One table per struct type; Add throws ArgumentException for a type already present, so a
    /// second Init without Destory fails on its first line.
    /// </summary>
    static Dictionary<Type, LuaTable> luaTables = new Dictionary<Type, LuaTable>();   //存放lua各种config表

    /// <summary>
    /// Per-type cache of rows already converted by Get, keyed by row id.
    /// </summary>
    static Dictionary<Type, Dictionary<string, object>> dict = new Dictionary<Type, Dictionary<string, object>>();

    /// <summary>
    /// Filled only during Init by AddData; the key inside each type is either the row's shape_id or
    /// its table key, depending on the handler.
    /// </summary>
    static Dictionary<Type, Dictionary<string, object>> advanceDict = new Dictionary<Type, Dictionary<string, object>>();

    static Dictionary<string, object> config;

    static Type tmpType;

    static Dictionary<string, object> advance;

    /// <summary>
    /// Holds only nodes whose rot_y is nonzero; see InitKaringAction.
    /// </summary>
    static Dictionary<string, KartingNodeStruct> kartingNodeDict = new Dictionary<string, KartingNodeStruct>();

    public static Dictionary<string, DungeonStruct> dungeonDic = new Dictionary<string, DungeonStruct>();

    public static List<BuildingTowerPosStruct> buildingTowerPosList = new List<BuildingTowerPosStruct>();

    /// <summary>
    /// Keyed by the row's level; taskPreLoad2Dic below is keyed by taskId.
    /// </summary>
    public static Dictionary<int, PreLoadStruct> lvPreLoad2Dic = new Dictionary<int, PreLoadStruct>();   //人物等级经验加载替代方案  
    public static Dictionary<int, PreLoadStruct> taskPreLoad2Dic = new Dictionary<int, PreLoadStruct>();   //任务替代方案 

    public static void Init()
    {
        //加载lua config
        luaTables.Add(typeof(ConfigMonsterStruct), Global.luaEnv.Global.GetInPath<LuaTable>("G.monsterCfg"));
        // The monster table above is read from a Lua global, so the Lua side must have set it
        // before Init; every other table is the value returned by require.
        luaTables.Add(typeof(ConfigPanelMutexStruct), LuaFunction.require.Invoke("Configs/panel_mutex"));
        luaTables.Add(typeof(ConfigItemStruct), LuaFunction.require.Invoke("Configs/item/item_proto"));
        luaTables.Add(typeof(ConfigEquipStruct), LuaFunction.require.Invoke("Configs/item/equip_proto"));

        luaTables.Add(typeof(ConfigSkillStruct), LuaFunction.require.Invoke("Configs/skill_system/skill_proto"));
        luaTables.Add(typeof(ConfigMapInfoStruct), LuaFunction.require.Invoke("Configs/map/map_info"));
        luaTables.Add(typeof(ConfigMapPreloadStruct), LuaFunction.require.Invoke("Configs/map/scene_model_preload"));
        luaTables.Add(typeof(ConfigTeleporterStruct), LuaFunction.require.Invoke("Configs/map/scene_teleport"));
        luaTables.Add(typeof(ConfigMapEffectStruct), LuaFunction.require.Invoke("Configs/display_effect_config"));
        luaTables.Add(typeof(ConfigErrorStruct), LuaFunction.require.Invoke("Configs/error_code"));
        luaTables.Add(typeof(ConfigDropStruct), LuaFunction.require.Invoke("Configs/loot/special_loot_item_config"));

        luaTables.Add(typeof(ConfigTitleStruct), LuaFunction.require.Invoke("Configs/title/title_config"));
        luaTables.Add(typeof(ConfigMountStruct), LuaFunction.require.Invoke("Configs/advanced/mount_proto"));

        luaTables.Add(typeof(ConfigBossInfoStruct), LuaFunction.require.Invoke("Configs/boss/world_boss"));
        luaTables.Add(typeof(ConfigAngelStruct), LuaFunction.require.Invoke("Configs/fairy/fairy_proto"));
        luaTables.Add(typeof(LeapStruct), LuaFunction.require.Invoke("Configs/jump_info"));
        luaTables.Add(typeof(KartingNodeStruct), LuaFunction.require.Invoke("Configs/Activity/paopao_karting_race_node_config"));
        luaTables.Add(typeof(ConfigFazeStruct), LuaFunction.require.Invoke("Configs/faze_configs"));
        luaTables.Add(typeof(ConfigShapeStruct), LuaFunction.require.Invoke("Configs/daily_shape_proto"));
        luaTables.Add(typeof(StoryJumpInfoStruct), LuaFunction.require.Invoke("Configs/scene_glide_config"));
        luaTables.Add(typeof(DungeonStruct), LuaFunction.require.Invoke("Configs/map/instance_dungeon_info"));
        luaTables.Add(typeof(BuildingTowerPosStruct), LuaFunction.require.Invoke("Configs/map/jmdl_building_pos_config"));
        luaTables.Add(typeof(PreLoadStruct), LuaFunction.require.Invoke("Configs/resource_preloading_config"));

        luaTables.Add(typeof(ConfigPartnerShapeStruct), LuaFunction.require.Invoke("Configs/advanced/partner_system_shape_conf"));
        // These builders call GetTable, so they must run after all registrations above;
        // initAdvaceCfg requires its own modules and does not use luaTables.
        initPreLoadResCfg();
        initAdvaceCfg();
        InitLeapCfg();
        InitKartingCfg();
        InitDungeonCfg();
        InitBuildTowerCfg();
    }

    /// <summary>
    /// 获取config表str对象
    /// </summary>
    public static T Get<T>(string id)
    {
        // Example: the first Get<ConfigItemStruct>("1001") converts the row and stores it, and
        // later calls return the stored object, so later edits to the Lua table are not seen. An
        // unregistered T throws KeyNotFoundException at the lookup below, after its empty cache
        // has already been created.
        tmpType = typeof(T);

        if (!dict.ContainsKey(tmpType))
        {
            dict.Add(tmpType, new Dictionary<string, object>());
        }

        config = dict[tmpType];

        if (!config.ContainsKey(id))
        {
            config.Add(id, luaTables[tmpType].Get<T>(id));
        }
        // The cache holds object, so value-type rows are boxed on insert and unboxed by this cast.
        return (T)config[id];
    }

    /// <summary>
    ///  提供对xlua table的访问 使用者必须清楚明白自己使用的对象类型
    /// </summary>
    public static LuaTable GetTable<T>()
    {
        // Throws KeyNotFoundException for a type Init did not register.
        return luaTables[typeof(T)];
    }


    /// <summary>
    /// GraphUtil.leapdic is not cleared here; InitLeapCfg replaces it on the next Init.
    /// </summary>
    public static void Destory()
    {
        luaTables.Clear();
        dict.Clear();
        advanceDict.Clear();
        kartingNodeDict.Clear();
        dungeonDic.Clear();
        buildingTowerPosList.Clear();
        lvPreLoad2Dic.Clear();
        taskPreLoad2Dic.Clear();
    }

    /// <summary>
    /// Returns default(T) when either the type or the id is missing. Ids must match the key the
    /// matching Init handler used, e.g. a wing is found by its shape_id as a string, not by its
    /// table key.
    /// </summary>
    public static T GetAdvance<T>(string id)
    {
        Type tmp = typeof(T);
        if (advanceDict.ContainsKey(tmp))
        {
            advance = advanceDict[tmp];
            if (advance.ContainsKey(id))
            {
                return (T)advance[id];
            }
        }
        return default(T);
    }


    /// <summary>
    /// Each handler below chooses the key for its rows and passes it to AddData.
    /// </summary>
    static void initAdvaceCfg()
    {
        LuaTable talismanTable = LuaFunction.require.Invoke("Configs/advanced/talisman_model_id_config");
        talismanTable.ForEach<string, ConfigTalismanStruct>(InitTalismanList);

        LuaTable wingTable = LuaFunction.require.Invoke("Configs/advanced/wing_model_id_config");
        wingTable.ForEach<string, ConfigWingStruct>(InitWingList);

        LuaTable clockTable = LuaFunction.require.Invoke("Configs/advanced/cloak_unlock_config");
        clockTable.ForEach<string, ConfigCloakStruct>(InitClockList);

        LuaTable partnerTable = LuaFunction.require.Invoke("Configs/advanced/partner_shape_config");
        partnerTable.ForEach<string, ConfigPartnerStruct>(InitPartnerList);
        
        LuaTable mowuTable = LuaFunction.require.Invoke("Configs/advanced/mowu_model_id_config");
        mowuTable.ForEach<string, ConfigShenBingStruct>(InitShenBingList);

        LuaTable godsonTable = LuaFunction.require.Invoke("Configs/marriage/god_son_sub_class");
        godsonTable.ForEach<string, ConfigGodSonStruct>(InitGodSonList);
    }

    static void InitTalismanList(string id, ConfigTalismanStruct data)
    {
        Type type = typeof(ConfigTalismanStruct);
        // Keyed by shape_id. If two rows share a shape_id, the one ForEach visits first is kept,
        // because AddData skips keys already present.
        AddData(type, data.shape_id.ToString(), data);
    }

    static void InitWingList(string id, ConfigWingStruct data)
    {
        Type type = typeof(ConfigWingStruct);
        AddData(type, data.shape_id.ToString(), data);
    }

    static void InitClockList(string id, ConfigCloakStruct data)
    {
        Type type = typeof(ConfigCloakStruct);
        // Cloak and partner rows are keyed by their table key rather than by shape_id.
        AddData(type, id.ToString(), data);
    }

    static void InitPartnerList(string id, ConfigPartnerStruct data)
    {
        Type type = typeof(ConfigPartnerStruct);
        AddData(type, id, data);
    }

    static void InitShenBingList(string id, ConfigShenBingStruct data)
    {
        Type type = typeof(ConfigShenBingStruct);
        AddData(type, data.shape_id.ToString(), data);
    }

    static void InitGodSonList(string id, ConfigGodSonStruct data)
    {
        Type type = typeof(ConfigGodSonStruct);
        AddData(type, data.shape_id.ToString(), data);
    }

    static void initPreLoadResCfg()
    {
        var tempCfg = GetTable<PreLoadStruct>();
        tempCfg.ForEach<string, PreLoadStruct>(AddPreLoadResCfg);
    }

    //预加载 人物等级经验加载替代方案 特殊数据处理
    static void AddPreLoadResCfg(string cfgId,PreLoadStruct value)
    {
        // Level takes precedence: a row with both level and taskId above zero goes only to the
        // level map, and a row with neither is dropped. A repeated level or taskId throws
        // ArgumentException from Add.
        if (value.level > 0)
        {
            lvPreLoad2Dic.Add(value.level, value);
        }
        else if (value.taskId > 0)
        {
            taskPreLoad2Dic.Add(value.taskId, value);
        }
    }

    //跳转表初始化
    static void InitLeapCfg()
    {
        // A fresh dictionary on each Init, so entries from an earlier Init are discarded.
        GraphUtil.leapdic = new Dictionary<string, LeapStruct>();
        var tempCfg = GetTable<LeapStruct>();
        tempCfg.ForEach<string, LeapStruct>(InitLeapAction);
    }
    //初始化
    static void InitLeapAction(string leapID, LeapStruct value)
    {
        // Each entry runs its own Init before it is published for GraphUtil to use.
        value.Init();
        GraphUtil.leapdic.Add(leapID, value);
    }

    //初始化跑跑卡丁车节点位置配置
    static void InitKartingCfg()
    {
        var tempKartingCfg = GetTable<KartingNodeStruct>();

        tempKartingCfg.ForEach<string, KartingNodeStruct>(InitKaringAction);
    }

    //初始化赛车节点信息
    static void InitKaringAction(string id, KartingNodeStruct value)
    {
        // A zero rot_y would produce the same rotation as the identity fallback in
        // GetKartingNodeRotation, so such nodes add nothing.
        if (value.rot_y != 0)
        {
            kartingNodeDict.Add(id, value);
        }
    }

    public static Quaternion GetKartingNodeRotation(Vector3 pos)
    {
        // A linear scan in which the first node whose IsClose accepts pos wins; with overlapping
        // nodes, the result depends on dictionary enumeration order.
        foreach (KeyValuePair<string, KartingNodeStruct> item in kartingNodeDict)
        {
            if (item.Value.IsClose(pos))
            {
                return Quaternion.Euler(0f, item.Value.rot_y, 0f);
            }
        }
        // No nearby node gives an unrotated result.
        return Quaternion.identity;
    }

    //初始化副本表
    static void InitDungeonCfg()
    {
        var _cfg = GetTable<DungeonStruct>();
        _cfg.ForEach<string, DungeonStruct>(DungeonCfgAction);
    }

    static void DungeonCfgAction(string id, DungeonStruct value)
    {
        // Keyed by table key; a repeated id would throw ArgumentException.
        dungeonDic.Add(id, value);
    }

    static void InitBuildTowerCfg()
    {
        var _cfg = GetTable<BuildingTowerPosStruct>();
        _cfg.ForEach<string, BuildingTowerPosStruct>(ParseBuildTowerCfg);
        // Ascending by pos_index, e.g. indexes 3, 1, 2 become 1, 2, 3. List.Sort is unstable, so
        // rows with equal pos_index may come out in either order.
        buildingTowerPosList.Sort((a, b) =>
        {
            if (a.pos_index > b.pos_index)
            {
                return 1;
            }
            if (a.pos_index == b.pos_index)
            {
                return 0;
            }
            return -1;
        });
    }

    static void ParseBuildTowerCfg(string posIndex, BuildingTowerPosStruct value)
    {
        // Rows are appended in ForEach order, and the sort above runs only after every row is
        // added.
        buildingTowerPosList.Add(value);
    }

    /// <summary>
    /// Creates the inner map on first use for a type and ignores repeated keys, so the first value
    /// for a key is kept. Values are stored as object, and GetAdvance casts them back to the
    /// requested T.
    /// </summary>
    static void AddData(Type type, string key, ConfigAdvanceStruct value)
    {
        Dictionary<string, object> tmp;

        if (!advanceDict.ContainsKey(type))
        {
            tmp = new Dictionary<string, object>();
            advanceDict.Add(type, tmp);
        }
        else
        {
            tmp = advanceDict[type];
        }

        if (!tmp.ContainsKey(key))
        {
            tmp.Add(key, value);
        }
    }
}
