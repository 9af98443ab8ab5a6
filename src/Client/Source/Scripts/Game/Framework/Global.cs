/*
 * Static state shared across the client: map constants, the Lua environment, version, device and
 * camera settings, created-role data, and scene and player flags. Init clears a subset of the
 * scene and player state before entering the game. It leaves camera, version and device values
 * untouched, as well as flags such as isReconnect, isReenterDungeon, isCrossService, isExtraOpen,
 * isMorror and autoData. IsWorldBossTired combines the boss config table with a DataCenter value
 * to decide whether a monster is exhausted.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 全局数据
/// </summary>
public class Global
{
    /// <summary>
    /// 情侣Boss地图
    /// </summary>
    public const uint COUPLE_BOSS_MAP = 9401;
    /// <summary>
    /// 比武大会地图
    /// </summary>
    public const uint TOURNAMENTMAPID = 9201;

    public static LuaEnv luaEnv;

    public static bool isApplicationQuit = false;

    #region 版本
    public static uint clientVerion;
    public static uint resVersion;
    public static string http = "http://";
    public static bool isVerify = false;
    #endregion

    #region 设备
    /// <summary>
    /// Filled from SystemInfo when Global's static fields are initialized; isIpv4 starts true.
    /// </summary>
    public static PhoneInfo phoneInfo = new PhoneInfo { model = SystemInfo.deviceModel, systemVersion = SystemInfo.operatingSystem, isIpv4 = true };
    public static float iphoneXEdge = 0;
    /// <summary>
    /// For example, a deltaTime of 0.02 gives 50. With a zero deltaTime the target frame rate is
    /// returned instead.
    /// </summary>
    public static float fps { get { return Time.deltaTime > 0 ? 1f / Time.deltaTime : Application.targetFrameRate; } }
    public static int ping = 0;
    public static float ScreenSpaceWidthHalf = 20;
    public static bool ISCullingPanelAllow = true;
    #endregion

    #region 摄像机
    public static float fov = 30;
    public static float cameraHeight = 10;
    public static float cameraDistance = 12;
    public static float cameraRotationV = 0;
    public static float cameraRotationX = 45;
    public static float heightDamping = 2;
    public static Vector3 offset;
    public static Vector3 focusPos;
    public static Vector3 focusTarget;
    public static bool isOper = false;
    public static bool cancelInput = false;
    public static bool isLockMainCameraLayer = false;
    #endregion

    #region 创角
    public static ulong createRoleGuid;
    public static string createRoleName = string.Empty;
    public static uint createRoleCareer;
    public static uint createRoleLevel;
    public static uint roleCreateTime;
    #endregion

    #region 场景与主角状态
    public static uint mapID;
    public static uint prevMapID;
    public static uint firstLoadedSceneTime;
    public static ulong masterUUID;
    public static long harmTotal;
    public static bool clickable = true;
    public static bool forceIdle = false;
    public static bool isChangingScene = false;
    public static bool isCrossService = false;
    public static bool isExtraOpen = false;
    public static bool isJumping = false;
    public static bool isStoryJumping = false;
    public static bool isManualMove = false;
    public static bool disableManual = false;
    public static bool isMorror = false;
    public static bool isMountUp = false;
    public static bool callMountFlag = false;
    public static bool isAngerSkilling = false;
    public static bool isReconnect = false;
    public static bool isReenterDungeon = false;
    /// <summary>
    /// Cleared by Init, so entries last only until the next game entry.
    /// </summary>
    public static Dictionary<ulong, bool> playedBossStoryRoleDic = new Dictionary<ulong, bool>();

    /// <summary>
    /// 自动寻路/自动任务的指令链
    /// </summary>
    public static CommandStruct autoData;
    #endregion

    /// <summary>
    /// 进入游戏前重置场景与主角状态
    /// </summary>
    public static void Init()
    {
        mapID = 0;
        prevMapID = 0;
        masterUUID = 0;
        harmTotal = 0;
        clickable = true;
        forceIdle = false;
        isChangingScene = false;
        isJumping = false;
        isStoryJumping = false;
        isMountUp = false;
        callMountFlag = false;
        isAngerSkilling = false;
        ResetManual();
        playedBossStoryRoleDic.Clear();
    }

    /// <summary>
    /// 恢复玩家手动操作
    /// </summary>
    public static void ResetManual()
    {
        isManualMove = false;
        disableManual = false;
    }

    /// <summary>
    /// 是否播放进入场景的镜头动画（重进副本不播放）
    /// </summary>
    public static bool NeedCameraAnimation()
    {
        // Init does not reset isReenterDungeon, so this keeps reflecting the last value set
        // elsewhere.
        return !isReenterDungeon;
    }

    /// <summary>
    /// 需要记录疲劳的世界boss，疲劳值（Lua数据中心 worldBossDailyTiredValue）用完时不能再选中
    /// </summary>
    public static bool IsWorldBossTired(Monster monster)
    {
        // A null monster or config short-circuits to false without reading the config table.
        LuaTable bosses = monster == null || monster.cfg == null ? null : ConfigUtil.GetTable<ConfigBossInfoStruct>();
        if (bosses == null)
            return false;
        bool tired = false;
        // Every entry is scanned with no early exit, so if several entries match the monster, the
        // last match decides.
        bosses.ForEach<string, ConfigBossInfoStruct>((id, boss) =>
        {
            if (boss.monster_id == monster.cfg.id && boss.need_record_tried == 1)
            {
                object value = DataCenter.Instance.Get<object>("worldBossDailyTiredValue");
                // Missing means not tired. The value is converted with Convert.ToInt32, so 0 gives
                // tired, 3 gives not tired, and a double such as 0.4 rounds to 0 and gives tired.
                tired = value != null && System.Convert.ToInt32(value) <= 0;
            }
        });
        return tired;
    }
}
