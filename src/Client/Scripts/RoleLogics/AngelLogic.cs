/*
 * Makes a companion model follow a Player. On init and on the "ChangeAngel" handler, it reads the
 * player's angelID, loads the matching prefab from config, and waits for BodyLoadedComplete to
 * attach an Animator and place the model. Each update measures the distance to a point beside the
 * player and then either snaps the model there, walks it toward that point, or leaves it idle. The
 * job id of a delayed load is kept so OnExit can cancel it before destroying the body.
 */
using UnityEngine;
using XLua;

[Hotfix, LuaCallCSharp]
public class AngelLogic : RoleLogic
{
    public AngelLogic()
    {
        logicType = 12;
        // Handlers are looked up by these string names, so renaming a key breaks callers that use
        // the old name.
        handlers.Add("ChangeAngel", ChangeAngel);
        handlers.Add("SetBodyDisabled", SetBodyDisabled);//特效开关
    }

    // 跟随距离
    private const float FOLLOW_DISTANCE = 1.0f;
    // 强制拉回跟随者的距离
    private const float FORCE_PULL_DISTANCE = 10f;

    // 跟随者
    private Player player;

    // 天使动画
    private Animator angelAnimator;

    // 天使id
    private ulong angelID;

    // 当前playerAction
    private string actionType;

    //玩家位置
    private Vector3 playerPosition;

    // 目标方向
    private Vector3 toTarget;

    // 天使配置
    private ConfigAngelStruct cfg;
    /// <summary>
    /// Holds the id returned by AddDelayOnce for a pending delayed load; -1 means none is pending.
    /// </summary>
    int delayLoadOrCreateCoroutine = -1;
    #region override
    //初始化
    protected override void OnInit()
    {
        player = this.role as Player;
        isDisabled = player.isDisabled;
        // angelID starts at 0, so this first call loads a model unless the player's angelID is
        // also 0.
        ChangeAngel(null);
    }

    // 更新
    protected override void OnUpdate(float deltaTime)
    {
        if (body == null || player == null)
        {
            return;
        }

        if (player == null || body == null)
        {
            return;
        }

        playerPosition = PlayerPosition();
        toTarget = playerPosition - body.position;
        float dis = toTarget.magnitude;

        // For example, at a distance of 12 with behaviour not 8, the model teleports; when
        // behaviour is 8 it walks back however far away it is.
        if (dis > FORCE_PULL_DISTANCE && player.behaviour != 8)
        {// 主角距离过远，立即跟随到身边
            body.position = PlayerPosition();
            PlayAction("idle");
        }
        else if (dis > FOLLOW_DISTANCE)
        {
            // Multiplied by 4 below, this gives a speed of moveSpeed*0.01 units per second, so a
            // moveSpeed of 400 moves 4 units per second.
            float rate = player.playerData.moveSpeed * 0.01f / 4;
            body.LookAt(playerPosition);
            body.Translate(toTarget.normalized * 4 * deltaTime * rate, Space.World);
            PlayAction("run");
        }
        else
        {
            PlayAction("idle");
        }
    }
    /// <summary>
    /// Runs the same distance checks as OnUpdate, except that in the middle band it neither moves
    /// nor changes the action.
    /// </summary>
    void MoveCheck(object args)
    {
        if (player == null || body == null)
        {
            return;
        }

        playerPosition = PlayerPosition();
        toTarget = playerPosition - body.position;
        float dis = toTarget.magnitude;

        if (dis > FORCE_PULL_DISTANCE && player.behaviour != 8)
        {// 主角距离过远，立即跟随到身边
            body.position = PlayerPosition();
            PlayAction("idle");
        }
        else if (dis > FOLLOW_DISTANCE)
        {
        }
        else
        {
            PlayAction("idle");
        }
    }

    //主角的位置
    private Vector3 PlayerPosition()
    {
        if (player != null && player.body != null)
        {
            // Targets a point half a unit to the player's right and 1.8 up. The fallback returns
            // the model's own position, which makes the distance zero so the model idles.
            return player.position + player.body.right * 0.5f + new Vector3(0f, 1.8f, 0f);
        }
        return body.position;
    }

    // 切换天使
    private object ChangeAngel(object args)
    {
        // An unchanged id returns false and reloads nothing, so repeated calls do no harm.
        if (angelID == player.playerData.angelID)
        {
            return false;
        }

        if (body != null)
        {
            // The old model is destroyed before the config lookup, so a missing config leaves no
            // body at all.
            Object.Destroy(body.gameObject);
        }

        angelID = player.playerData.angelID;
        this.cfg = ConfigUtil.Get<ConfigAngelStruct>(angelID.ToString());
        if (cfg == null)
        {
            Debug.LogError("小天使配置不存在：" + angelID);
            return false;
        }

        this.modelUrl = string.Format("Pets/{0}.prefab", cfg.res_id);
        if (role.roleType == 11)
        {
            LoadOrCreate(modelUrl, RoleManager.Instance.otherRoot.transform);
        }
        else
        {
            delayLoadOrCreateCoroutine = SingletonMono<TimeManager>.Instance.AddDelayOnce("AngelLogic.ChangeAngel", 3.5f, DelayLoadOrCreate);
        }

        return true;
    }
    //换天使延迟加载，防止和玩家一起加载容易导致白人
    private void DelayLoadOrCreate(object args)
    {
        if (this == null || role == null)
        {
            return;
        }
        LoadOrCreate(this.modelUrl, RoleManager.Instance.otherRoot.transform);
    }
    // 天使加载完成
    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();

        // PlayAction does nothing until this Animator exists.
        angelAnimator = body.GetOrAddComponent<Animator>();
        Vector3 angelPos = PlayerPosition();
        body.position = angelPos;
        body.LookAt(angelPos);

        // The master always gets the extra effect; other players get it only when both their own
        // switch and the global effect switch allow it.
        if (isMaster)
        {
            SingletonMono<TimeManager>.Instance.AddDelay("AngelLogic.BodyLoadedComplete", 1.0f, DelayLoadEffect);
        }
        else if (!isDisabled && RoleManager.Instance.effectDisable == 0)
        {
            SingletonMono<TimeManager>.Instance.AddDelay("AngelLogic.BodyLoadedComplete", 1.0f, DelayLoadEffect);
        }
    }

    private void DelayLoadEffect(params object[] param)
    {
        // 加载额外特效(属性4-修行)
        StartLoadEffect(cfg.res_id);
    }

    #endregion

    private void PlayAction(string action)
    {
        // The parameter is set only when the action changes, so per-frame calls do not keep
        // re-sending it.
        if (angelAnimator != null && actionType != action)
        {
            int actionNum = ActionType.GetActionNumber(action);
            angelAnimator.SetInteger("action", actionNum);
            actionType = action;
        }
    }

    //设置特效开关
    private object SetBodyDisabled(params object[] args)
    {
        if (body == null)
        {
            return false;
        }

        // args[0] must be a bool; without a body the call returns false.
        if (body.gameObject.activeSelf != (bool)args[0])
        {
            body.gameObject.SetActive((bool)args[0]);
        }
        return true;
    }

    // 退出场景
    protected override void OnExit()
    {
        // Cancels a pending delayed load so it cannot create a model after exit.
        if (!Global.isApplicationQuit && delayLoadOrCreateCoroutine != -1)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(delayLoadOrCreateCoroutine);
            delayLoadOrCreateCoroutine = -1;
        }
        if (body != null)
        {
            Object.Destroy(body.gameObject);
            body = null;
            angelAnimator = null;
        }

        player = null;
        // Resetting this lets the next PlayAction set the Animator even when it repeats the last
        // action.
        actionType = System.String.Empty;
    }
}
