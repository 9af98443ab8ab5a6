/*
 * Loads a cloak model for a dressed role and attaches it. ChangeCloak reads the cloak id from
 * dressData, looks up its model in the cloak config, destroys the current model and loads the new
 * one. The master loads it at once; other roles load it after a 1.5 s delay. Once the body is
 * loaded it is parented to the guadian_pf point on the role body, and its effect starts after 1 s.
 * Store and ReStore move the model between the role root and that point.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class CloakLogic : RoleLogic
{
    DressRole player;
    int pifengID = 0;
    Transform guadianTransform;
    Animator animator;
    /// <summary>
    /// Id of the pending delayed load, or -1 when none was scheduled; OnExit uses it to cancel the
    /// load.
    /// </summary>
    int delayLoadOrCreateCoroutine = -1;

    ConfigCloakStruct modelCfg;

    public CloakLogic()
    {
        logicType = 10;

        handlers.Add("ChangeCloak", ChangeCloak);
        handlers.Add("Store", Store);
        handlers.Add("ReStore", ReStore);
    }

    protected override void OnInit()
    {
        player = role as DressRole;
        isDisabled = player.isDisabled;
        ChangeCloak(null);
    }

    object ChangeCloak(object args)
    {
        int temp = player.dressData.cloak;
        // Returns false when the id has not changed. Since pifengID starts at 0, a cloak value of
        // 0 at init loads nothing.
        if (temp == pifengID) 
        {
            return false;
        }
       pifengID = temp;
        Down();
        string modelId = string.Empty;
        modelCfg = ConfigUtil.GetAdvance<ConfigCloakStruct>(pifengID.ToString());
        if (modelCfg == null)
        {
            // When the config is missing, modelId stays empty and the URL is still built from it.
            Debug.LogError("披风外显配置找不到" + pifengID);
        }
        else
        {
            modelId = modelCfg.model_id;
        }
        modelUrl = string.Format("Cloaks/{0}.prefab", modelId);
        if (isMaster)
        {
            LoadOrCreate(modelUrl);
        }
        else
        {
            // Roles other than the master load after 1.5 s through TimeManager.
            delayLoadOrCreateCoroutine = SingletonMono<TimeManager>.Instance.AddDelayOnce("ClockLogic.ChangeClock", 1.5f, DelayLoadOrCreate, new object[] { modelUrl });
        }
        
        return true;
    }

    void DelayLoadOrCreate(params object[] args)
    {
        // Skips the load if the role was cleared while the delay was pending.
        if (this == null || role == null)
        {
            return;
        }
        var path = (string)args[0];
        LoadOrCreate(path);
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();
        // Moves the new body onto the mount point before the animator is added.
        ReStore(null);
        animator = body.GetOrAddComponent<Animator>();
        if (isMaster)
        {
            SingletonMono<TimeManager>.Instance.AddDelay("ClockLogic.BodyLoadedComplete", 1.0f, DelayLoadEffect);
        }
        else
        {
            // For other roles the effect loads only when this role is not disabled and
            // RoleManager.effectDisable is 0.
            if (!isDisabled && Singleton<RoleManager>.Instance.effectDisable == 0)
            {
                SingletonMono<TimeManager>.Instance.AddDelay("ClockLogic.BodyLoadedComplete", 1.0f, DelayLoadEffect);
            }
        }
    }

    void DelayLoadEffect(params object[] param)
    {
        if (modelCfg != null)
        {
            StartLoadEffect(modelCfg.model_id);
        }
    }

    object Store(object args)
    {
        if (body != null)
        {
            // Passing true keeps the model's world pose while moving it to the role's root.
            body.SetParent(player.transform, true);
        }
        return true;
    }

    object ReStore(object args)
    {
        if (body != null)
        {
            // If the role body has no guadian_pf child, the model stays where it is and true is
            // still returned.
            guadianTransform = player.body.Find("guadian_pf");
            if (guadianTransform == null)
            {
                return true;
            }
            body.SetParent(guadianTransform, true);
            body.localRotation = Quaternion.Euler(90, 0, 0);
            body.localPosition = Vector3.zero;
        }
        return true;
    }

    void Down()
    {
        if (body != null)
        {
            Object.Destroy(body.gameObject);
        }
    }

    protected override void OnExit()
    {
        if (!Global.isApplicationQuit)
        {
            // DelayLoadEffect is removed only when a delayed load was scheduled, and neither delay
            // is removed while the application is quitting.
            if (delayLoadOrCreateCoroutine != -1)
            {
                SingletonMono<TimeManager>.Instance.RemoveDelay(delayLoadOrCreateCoroutine);
                SingletonMono<TimeManager>.Instance.RemoveDelay(DelayLoadEffect);
                delayLoadOrCreateCoroutine = -1;
            }
        }

        Down();
        guadianTransform = null;
        player = null;
        animator = null;
        body = null;
    }
}
