/*
 * Shows the wing model on a partner, driven by the owning player's partnerWing id. The
 * "ChangeWing" command, also run on init, destroys the old body and loads the prefab named in the
 * partner shape config. The master's partner loads at once; other partners wait 1.5 s. When the
 * body arrives it is layered, attached to the partner's "guadian_cb" bone, given an Animator and,
 * after another second, its model effect. The Store and ReStore commands move the wing between the
 * partner root and that bone. OnExit cancels pending delays and destroys the body.
 */
using Proto;
using UnityEngine;

[XLua.LuaCallCSharp]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PartnerWingLogic : RoleLogic
{
    /// <summary>
    /// Handles from AddDelayOnce; -1 means nothing is pending and OnExit has nothing to cancel.
    /// </summary>
    private int delayLoadOrCreateCoroutine = -1;
    private int delayLoadEffectCoroutine = -1;
    private DressRole partner;
    private Player player;
    private Animator wingAnimator;
    private Transform guadianTransform;
    private int wingId;
    private ConfigPartnerShapeStruct modelCfg;
    
    public PartnerWingLogic()
    {
        logicType = RoleLogicType.Wing;
        handlers.Add("ChangeWing", ChangeWing);
        handlers.Add("Store", Store);
        handlers.Add("ReStore", ReStore);
        handlers.Add("SetDisable", SetDisable);
    }

    protected override void OnInit()
    {
        partner = role as DressRole;
        player = role.roleData.customData as Player;
        isDisabled = partner.isDisabled;
        isMaster = player.roleType == RoleType.Master;
        ChangeWing(null);
    }

    private object ChangeWing(object args)
    {
        // Returns false without reloading when the id is unchanged; wingId starts at 0, so a
        // player whose partnerWing is 0 gets no wing loaded on init.
        if (wingId == player.playerData.partnerWing)
        {
            return false;
        }

        wingId = player.playerData.partnerWing;
        // The current wing is destroyed before the new one is requested.
        Down();
        string modelID = string.Empty;
        modelCfg = ConfigUtil.Get<ConfigPartnerShapeStruct>(wingId.ToString());
        if (modelCfg == null)
        {
            Debug.LogError("伙伴外显配置找不到翅膀" + wingId);
        }
        else
        {
            modelID = modelCfg.model_id;
        }
       
        modelUrl = string.Format("Wings/{0}.prefab",modelID);
        // The master's partner loads immediately; others go through a 1.5 s delay whose handle
        // OnExit can cancel.
        if (isMaster)
        {
            LoadOrCreate(modelUrl);
        }
        else
        {
            delayLoadOrCreateCoroutine = TimeManager.Instance.AddDelayOnce("PartnerWingLogic.LoadOrCreate", 1.5F, DelayLoadOrCreate,modelUrl);
        }
            
        return true;
    }

    private void DelayLoadOrCreate(params object[] args)
    {
        // The delay may fire after the logic has exited and role has been cleared.
        if (this == null || role == null)
        {
            return;
        }
        string url = (string)args[0];
        LoadOrCreate(url);
    }

    protected override void BodyLoadedComplete()
    {
        // Replaces the base layering: a wing on an OtherPlayer role goes to layer 18, otherwise
        // the owning player's type picks 11 (Master) or 12 (Other).
        if (role.roleType == RoleType.OtherPlayer)
        {
            body.gameObject.SetLayer(18);
        }
        else
        {
            if (player.roleType == RoleType.Master)
            {
                body.gameObject.SetLayer(11);
            }
            else if (player.roleType == RoleType.Other)
            {
                body.gameObject.SetLayer(12);
            }
        }
        
        // Attaching to the bone happens before the Animator is added, so the Animator sits on the
        // body in its final place.
        ReStore(null);
        wingAnimator = body.GetOrAddComponent<Animator>();
        if (isMaster)
        {
            delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerWingLogic.BodyLoadedComplete",1.0F,DelayLoadEffect);
        }
        else
        {
            // For non-master partners the effect is skipped when the partner is disabled or
            // effects are turned off globally (effectDisable not 0).
            if (isDisabled==true)
            {
                    return;
            }
            if (RoleManager.Instance.effectDisable == 0)
            {
                delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerWingLogic.BodyLoadedComplete",1.0F,DelayLoadEffect);
            }
        }
        
    }

    private void DelayLoadEffect(params object[] param)
    {
        if (modelCfg != null)
        {
            StartLoadEffect(modelCfg.model_id);
        }
    }

    private void Down()
    {
        if (body != null)
        {
            Object.Destroy(body.gameObject); 
        }
    }

    private object Store(object args)
    {
        // Moves the wing off the bone onto the partner root; ReStore puts it back.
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
            // If the bone is missing, the body keeps its current parent and the call still returns
            // true.
            guadianTransform = partner.body.Find("guadian_cb");
            if (guadianTransform == null)
            {
                return true;
            }
            body.SetParent(guadianTransform);
            // The body is placed at the bone origin and turned 90 degrees about X.
            body.localRotation = Quaternion.Euler(Vector3.right*90);
            body.localPosition = Vector3.zero;
        }
        return true;
    }

    protected void PlayAction(string action, bool loop = false)
    {
        if (wingAnimator != null)
        {
            // The action name is mapped to a number and written into the Animator's "action"
            // integer parameter.
            int actionNumber = ActionType.GetActionNumber(action);
            wingAnimator.SetInteger("action", actionNumber);
        }
    }
    
    object SetDisable(params object[] args)
    {
        // args[0] is the first argument given to Call and must be a bool; the active state only
        // changes when it differs.
        if (body != null && body.gameObject.activeSelf != (bool)args[0])
        {
            body.gameObject.SetActive((bool)args[0]);
        }

        return true;
    }

    protected override void OnExit()
    {
        if (Global.isApplicationQuit == false)
        {
            // Pending delays are only cancelled when the application is not quitting.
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
        partner = null;
        player = null;
        wingAnimator = null;
        body = null;
        guadianTransform = null;
    }
}
