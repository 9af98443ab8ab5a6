/*
 * Loads the wing model configured for a dressed role's wing id and attaches it to the role's
 * "guadian_cb" mount point, rotated 90° around X. The master role loads the wing at once; other
 * roles load it after a 1 s delay. Handlers set the wing Animator's integer "action" for idle,
 * detach and reattach the wing, and toggle its visibility. OnExit cancels pending delays and
 * destroys the wing object.
 */
using UnityEngine;
using XLua;

//翅膀逻辑
[LuaCallCSharp]
[Hotfix]
public class WingLogic : RoleLogic
{
    private DressRole player;
    private Animator wingAnimator;
    private Transform guadianTransform;

    /// <summary>
    /// Starts at 0, so a role whose dressData.wing is 0 makes ChangeWing return false and never
    /// loads a wing.
    /// </summary>
    private int wingId;
    /// <summary>
    /// Kept so that DelayLoadEffect can read model_id later.
    /// </summary>
    private ConfigWingStruct modelCfg;

    private int delayLoadOrCreateCoroutine = -1;

    public WingLogic()
    {
        logicType = LogicType.Wing;

        handlers.Add("ChangeWing", this.ChangeWing);
        handlers.Add("Idle", this.Idle);
        handlers.Add("Walk", this.Walk);
        handlers.Add("Store", this.Store);
        handlers.Add("ReStore", this.ReStore);
        handlers.Add("SetDisable", this.SetDisable);
    }

    protected override void OnInit()
    {
        player = role as DressRole;
        isDisabled = player.isDisabled;

        ChangeWing(null);
    }

    private object ChangeWing(object args)
    {
        if (wingId == player.dressData.wing)
        {
            return false;
        }

        wingId = player.dressData.wing;
        //卸载翅膀
        Down();

        string model = string.Empty;

        // A missing config only logs an error; model stays empty, and "Wings/.prefab" is still
        // requested.
        modelCfg = ConfigUtil.GetAdvance<ConfigWingStruct>(wingId.ToString());

        if (modelCfg == null)
        {
            Debug.LogError("翅膀外显配置找不到" + wingId);
        }
        else
        {
            model = modelCfg.model_id;
        }

        modelUrl = string.Format("Wings/{0}.prefab", model);

        if (this.isMaster)
        {
            LoadOrCreate(modelUrl);
        }
        else
        {
            // The delay id is kept so that OnExit can cancel a load that has not run.
            delayLoadOrCreateCoroutine = SingletonMono<TimeManager>.Instance.AddDelayOnce("WingLogic.ChangeWing", 1f, this.DelayLoadOrCreate, modelUrl);
        }

        return true;
    }

    private void DelayLoadOrCreate(params object[] args)
    {
        // Skips the load when role is gone by the time the delay fires.
        if (this == null || role == null)
        {
            return;
        }

        string modelUrl = (string)args[0];

        LoadOrCreate(modelUrl);
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();

        // Attaches the wing before the Animator is fetched; GetOrAddComponent adds an Animator if
        // the prefab has none.
        ReStore(null);

        wingAnimator = body.GetOrAddComponent<Animator>();

        if (isMaster)
        {
            SingletonMono<TimeManager>.Instance.AddDelay("WingLogic.BodyLoadedComplete", 1f, this.DelayLoadEffect, 1);
        }
        else
        {
            //非主角 未被禁用 
            if (!this.isDisabled && Singleton<RoleManager>.Instance.effectDisable == 0)
            {
                SingletonMono<TimeManager>.Instance.AddDelay("WingLogic.BodyLoadedComplete", 1f, this.DelayLoadEffect, 1);
            }
        }
    }

    private void DelayLoadEffect(params object[] param)
    {
        // No effect loads when the wing config was missing.
        if (modelCfg != null)
        {
            StartLoadEffect(modelCfg.model_id);
        }
    }

    private object Idle(object args)
    {
        //如果有坐骑
        if (player.hasMount)
        {
            // A mounted role uses the "zq_idle" action instead of "idle".
            PlayAction("zq_idle");
        }
        else
        {
            PlayAction("idle");
        }

        return true;
    }

    private object Walk(object args)
    {
        // Walking plays the same idle action as standing.
        Idle(null);

        return true;
    }

    /// <summary>
    /// 卸载翅膀
    /// </summary>
    private void Down()
    {
        if (body != null)
        {
            // Destroys the whole wing object, whereas the weapon logic destroys mount-point
            // children.
            UnityEngine.GameObject.Destroy(body.gameObject);
        }
    }

    private object Store(object args)
    {
        if (body != null)
        {
            body.SetParent(player.transform, true);
        }

        return true;
    }

    private object ReStore(object args)
    {
        if (body != null)
        {
            // When the mount point is missing, the wing stays where it is and the call still
            // returns true.
            guadianTransform = player.body.Find("guadian_cb");

            if (guadianTransform == null)
            {
                return true;
            }

            body.SetParent(guadianTransform, true);
            // Applies a fixed 90° X rotation at the mount origin; scale is left unchanged.
            body.localRotation = Quaternion.Euler(90, 0, 0);
            body.localPosition = Vector3.zero;
        }

        return true;
    }

    /// <summary>
    /// 播放动作
    /// </summary>
    protected void PlayAction(string action, bool loop = false)
    {
        if (wingAnimator)
        {
            // The action name is turned into a number through ActionType and written to the
            // "action" parameter; nothing happens until an Animator exists.
            int actionHash = ActionType.GetActionNumber(action);
            wingAnimator.SetInteger("action", actionHash);
        }
    }

    /// <summary>
    /// 禁用状态 
    /// </summary>
    private object SetDisable(params object[] args)
    {
        // args[0] must be a bool, or the cast throws; SetActive runs only when the state actually
        // changes.
        if (this.body != null && this.body.gameObject.activeSelf != (bool)(args[0]))
        {
            this.body.gameObject.SetActive((bool)(args[0]));
        }

        return true;
    }

    protected override void OnExit()
    {
        // DelayLoadEffect delays are removed only when a load delay id was recorded and the app is
        // not quitting.
        if (!Global.isApplicationQuit && delayLoadOrCreateCoroutine != -1)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(delayLoadOrCreateCoroutine);
            SingletonMono<TimeManager>.Instance.RemoveDelay(this.DelayLoadEffect);

            delayLoadOrCreateCoroutine = -1;
        }

        // Destroys the wing before the references are cleared.
        Down();

        player = null;
        wingAnimator = null;
        body = null;
        guadianTransform = null;
    }
}
