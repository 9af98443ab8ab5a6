/*
 * Shows a cloak on a partner role, chosen by the owning player's partnerClock id. ChangeCloak runs
 * from OnInit and from the handler, and returns early when the id has not changed. Otherwise it
 * destroys the old body, builds a prefab path from the ConfigPartnerShapeStruct entry, and loads
 * it at once for the Master or after a 2-second delay for other roles. When the body has loaded,
 * BodyLoadedComplete sets its layer, attaches it to the partner's guadian_pf transform through
 * ReStore, and may schedule effect loading one second later. OnExit cancels both pending delays
 * and destroys the body.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PartnerClockLogic : RoleLogic
{
    private DressRole partner;
    private Player player;
    /// <summary>
    /// The cloak id currently shown. It starts at 0, so a first ChangeCloak with id 0 returns false
    /// and loads nothing.
    /// </summary>
    private int pifengID;
    private Transform cloakTransform;
    private Transform guadianTransform;
    private Animator animator;
    private ConfigPartnerShapeStruct modelCfg;
    /// <summary>
    /// Handles returned by TimeManager for pending delays. -1 means none is pending, and OnExit
    /// relies on that.
    /// </summary>
    private int delayLoadOrCreateCoroutine = -1;
    private int delayLoadEffectCoroutine = -1;

    public PartnerClockLogic()
    {
        logicType = LogicType.Cloak;
        handlers.Add("ChangeCloak", ChangeCloak);
        handlers.Add("ReStore", ReStore);
    }

    protected override void OnInit()
    {
        partner = role as DressRole;
        player = role.roleData.customData as Player;
        isDisabled = partner.isDisabled;
        isMaster = player.roleType == RoleType.Master;
        // Passes null because ChangeCloak reads the id from the player data, not from its
        // argument.
        ChangeCloak(null);
    }

    private object ChangeCloak(object args)
    {
        var newAvatarId = player.playerData.partnerClock;
        if (newAvatarId == pifengID)
        {
            return false;
        }
        pifengID = newAvatarId;
        Down();
        // With no config entry, the model name stays empty and the path is still built and loaded.
        string model = string.Empty;
        modelCfg = ConfigUtil.Get<ConfigPartnerShapeStruct>(pifengID.ToString());
        if (modelCfg == null)
        {
            Debug.LogError("伙伴外显配置找不到披风" + pifengID);
        }
        else
        {
            model = modelCfg.model_id;
        }
        // For example, model_id "c1" gives "Cloaks/c1.prefab".
        modelUrl = "Cloaks/" + model + ".prefab";
        if (isMaster)
        {
            LoadOrCreate(modelUrl);
        }
        else
        {
            // Non-master cloaks load after 2 seconds. The handle is kept so that OnExit can cancel
            // the load if it has not run yet.
            delayLoadOrCreateCoroutine = TimeManager.Instance.AddDelayOnce("PartnerClockLogic.LoadOrCreate", 2f, DelayLoadOrCreate,
                modelUrl);
        }
        return true;
    }

    private void DelayLoadOrCreate(params object[] args)
    {
        // Skips the load when the role has been cleared before the delay fires.
        if (this == null || role == null) return;
        var url = (string)args[0];
        LoadOrCreate(url);
    }

    protected override void BodyLoadedComplete()
    {
        if (role.roleType == RoleType.Partner)
        {
            // Partner roles use layer 18. Otherwise the layer follows the owning player's type,
            // and any other type keeps the prefab's layer.
            ObjectUtil.SetLayer(body.gameObject, 18);
        }
        else
        {
            switch (player.roleType)
            {
                case RoleType.Master: ObjectUtil.SetLayer(body.gameObject, 11); break;
                case RoleType.Player: ObjectUtil.SetLayer(body.gameObject, 12); break;
            }
        }
        ReStore(null);
        animator = body.GetOrAddComponent<Animator>();
        // The Master always gets the delayed effect load. Other players get it only when the
        // partner is not disabled and RoleManager.effectDisable is 0.
        if (isMaster)
        {
            delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerClockLogic.BodyLoadedComplete", 1f, DelayLoadEffect);
            return;
        }
        if (!isDisabled)
        {
            if (Singleton<RoleManager>.Instance.effectDisable == 0)
            {
                delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerClockLogic.BodyLoadedComplete", 1f, DelayLoadEffect);
                return;
            }
        }
    }

    private void DelayLoadEffect(params object[] param)
    {
        // Without a config entry, no effect is loaded.
        if (modelCfg != null)
        {
            StartLoadEffect(modelCfg.model_id);
        }
    }

    private object Store(object args)
    {
        if (body != null)
        {
            body.SetParent(partner.transform);
        }
        return true;
    }

    private object ReStore(object args)
    {
        if (body != null)
        {
            // The hook point is looked up on the partner's current body each time. If it is
            // missing, an error is logged and the cloak stays under its current parent.
            guadianTransform = partner.body.Find("guadian_pf");
            if (guadianTransform == null)
            {
                Debug.LogError("伙伴未找到披风挂点");
                return true;
            }
            body.SetParent(guadianTransform);
            // The cloak takes the role's world rotation and sits at the hook origin.
            body.rotation = role.rotation;
            body.localPosition = Vector3.zero;
        }
        return true;
    }

    /// <summary>
    /// Clears the cloak object and its Animator reference before a new cloak loads, and on exit.
    /// </summary>
    private void Down()
    {
        if (body != null)
        {
            Object.Destroy(body.gameObject);
            animator = null;
        }
    }

    protected override void OnExit()
    {
        // TimeManager is not touched while the application is quitting.
        if (!Global.isApplicationQuit)
        {
            if (delayLoadOrCreateCoroutine != -1)
            {
                TimeManager.Instance.RemoveDelay(delayLoadOrCreateCoroutine);
                delayLoadOrCreateCoroutine = -1;
            }
            if (delayLoadEffectCoroutine != -1)
            {
                TimeManager.Instance.RemoveDelay(delayLoadEffectCoroutine);
                delayLoadEffectCoroutine = -1;
            }
        }
        Down();
        guadianTransform = null;
        partner = null;
        player = null;
    }
}
