/*
 * Static helpers built around the master role taken from Singleton<RoleManager>. Turning hanging
 * on and off goes through the master's HANG logic by method name via Call, and every callback
 * registered with AddHangEvent is told the resulting state after each change. Other members read
 * the master's playerData to decide PK targets and mount-fight limits, turn server positions into
 * Unity vectors, and look up the current map's config through Global.mapID. Every member that
 * needs the master returns a fixed answer or does nothing when there is no master.
 */
using System;
using Proto;
using UnityEngine;
using XLua;

/// <summary>
/// 角色工具：主角挂机开关、PK 规则、朝向与坐标换算。
/// </summary>
[LuaCallCSharp]
public class RoleUtil
{
    /// <summary>
    /// Multicast delegate that stays null until the first AddHangEvent, which is why SetHang checks
    /// it before invoking.
    /// </summary>
    static Action<bool> hangEvent;

    // 复活前在挂机，复活进场景后继续挂机
    public static bool isRelive;

    /// <summary>
    /// Null when there is no master or the master has no HANG logic; IsHanging treats that as not
    /// hanging, and SetHang does nothing.
    /// </summary>
    static IRoleLogic HangLogic
    {
        get
        {
            var master = Singleton<RoleManager>.Instance.master;
            return master == null ? null : master.GetLogic(LogicType.HANG);
        }
    }

    public static bool IsHanging
    {
        get
        {
            var logic = HangLogic;
            return logic != null && (bool)logic.Call("IsHanging", null);
        }
    }

    public static void AddHangEvent(Action<bool> action)
    {
        hangEvent += action;
    }

    public static void RemoveHangEvent(Action<bool> action)
    {
        hangEvent -= action;
    }

    public static void StartHang(bool fullTime = true)
    {
        SetHang(1);
    }

    public static void StopHang()
    {
        SetHang(0);
    }

    static void SetHang(int value)
    {
        // With no logic the listeners are not called either, so a hang request without a master
        // leaves no trace.
        var logic = HangLogic;
        if (logic == null)
        {
            return;
        }
        logic.Call("Hang", value);
        // Listeners get IsHanging read back from the logic, not the requested value, so they see
        // the state the logic actually holds.
        if (hangEvent != null)
        {
            hangEvent(IsHanging);
        }
    }

    // 剧情镜头结束后继续挂机
    public static void OnEndAnimationCamera(params object[] args)
    {
        StartHang(false);
    }

    public static bool IsIdle()
    {
        var master = Singleton<RoleManager>.Instance.master;
        return master != null && master.behaviour == BehaviourType.IDLE;
    }

    public static void Idle()
    {
        var master = Singleton<RoleManager>.Instance.master;
        if (master != null)
        {
            master.Idle();
        }
    }

    /// <summary>
    /// 按主角的攻击模式（AttackMode）判断能否攻击该玩家。
    /// </summary>
    public static bool CanAttack(PlayerStruct player)
    {
        // A null player, a missing master, or the master's own uuid can never be a target.
        var master = Singleton<RoleManager>.Instance.master;
        if (player == null || master == null || player.uuid == master.uuid)
        {
            return false;
        }
        var self = master.playerData;
        // Example: in Faction mode, a player with factionID 3 is attackable by a master with
        // factionID 5 but not by one with 3; Friendly only allows players whose pkValue is above
        // zero.
        switch (self.attackMode)
        {
            case AttackMode.Friendly:
                return player.pkValue > 0;
            case AttackMode.All:
                return true;
            case AttackMode.Faction:
                return player.factionID != self.factionID;
            case AttackMode.CrossService:
                return player.platform != self.platform;
            default:
                return false;
        }
    }

    /// <summary>
    /// 从 pos 看向 dir 的水平朝向；两点重合时保持 targetRot。
    /// </summary>
    public static Quaternion GetRotation(Vector3 pos, Vector3 dir, Quaternion? targetRot = null)
    {
        // The height difference is dropped so the rotation only turns around the vertical axis;
        // for example, pos (0,0,0) and dir (3,5,4) give forward (3,0,4).
        Vector3 forward = dir - pos;
        forward.y = 0;
        // Points less than 0.01 apart horizontally (squared length under 0.0001) give no usable
        // direction for LookRotation, so the fallback rotation is returned.
        if (forward.sqrMagnitude < 0.0001f)
        {
            return targetRot ?? Quaternion.identity;
        }
        return Quaternion.LookRotation(forward);
    }

    public static string GetResPath(int resId = 0, int servermod = 0, int clientmod = 0)
    {
        return resId.ToString();
    }

    public static Vector3 ToVector3(tagPositionData target)
    {
        // The server's posY is the second horizontal axis and becomes Unity z, while posHeight
        // becomes y.
        return new Vector3(target.posX, target.posHeight, target.posY);
    }

    // 战骑状态下不能普通战斗
    public static bool IsCanFight()
    {
        var master = Singleton<RoleManager>.Instance.master;
        return master == null || !IsMountFightState(master.playerData);
    }

    public static bool IsMountFightState(PlayerStruct player)
    {
        return player != null && player.isCavalryWar > 0;
    }

    static ConfigMapInfoStruct MapInfo
    {
        // Looked up by Global.mapID on every read, so the answer follows map changes; it is null
        // when the map has no config row.
        get { return ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()); }
    }

    public static bool IsAutoPick()
    {
        var info = MapInfo;
        // A value of 1 makes IsAutoPick true and 2 makes IsAutoPickCoin true, so the two can never
        // hold at the same time.
        return info != null && info.is_auto_pick == 1;
    }

    public static bool IsAutoPickCoin()
    {
        var info = MapInfo;
        return info != null && info.is_auto_pick == 2;
    }

    public static bool IsMirrorDungeon()
    {
        var info = MapInfo;
        return info != null && info.is_mirror > 0;
    }

    public static bool IsMirrorDungeonScene()
    {
        return Global.isMorror;
    }

    // 战骑时伙伴和法宝不出手
    public static bool IsMountCatch()
    {
        // This gives the same answer as !IsCanFight() when a master exists, but it is false rather
        // than true when there is none.
        var master = Singleton<RoleManager>.Instance.master;
        return master != null && IsMountFightState(master.playerData);
    }
}
