/*
 * Shows a talisman that circles a partner. ChangeTalisman picks the model from the player's
 * partnerTalisman id through ConfigPartnerShapeStruct. It loads the model at once for the Master
 * or after 2.5 seconds for other roles, then picks a random start angle and an orbit time. On each
 * update, MoveHandler places the body on a 0.7-radius circle around the partner, 1.5 units up, and
 * steps the angle by a fixed amount per frame until rotationTime runs out. A delay registered in
 * OnInit with CIRCLE_TIME calls RandomTime, which sets a new orbit time only after the old one has
 * run out. OnExit cancels pending delays and destroys the body.
 */
using UnityEngine;
using Random = UnityEngine.Random;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PartnerTalismanLogic : RoleLogic
{
    private DressRole partner;
    private Player player;
    private int talismanID;
    /// <summary>
    /// The orbit angle in degrees. It only ever decreases, so the talisman always circles the same
    /// way.
    /// </summary>
    private float angle;
    /// <summary>
    /// Seconds of orbiting left. While it is zero or less, MoveHandler does not move the body.
    /// </summary>
    private float rotationTime;
    private const float FOLLOW_DISTANCE = 0.7f; //跟随半径距离
    private ConfigPartnerShapeStruct modelCfg;
    private const float CIRCLE_TIME = 10f;
    private static float FRAME_ANGLE_INTERVAL;
    private int delayLoadOrCreateCoroutine = -1;
    private int delayLoadEffectCoroutine = -1;

    public PartnerTalismanLogic()
    {
        logicType = LogicType.Talisman;
        handlers.Add("ChangeTalisman", ChangeTalisman);
        handlers.Add("SetDisable", SetDisable);
        // Degrees per frame needed to complete one circle in CIRCLE_TIME seconds at the target
        // frame rate. At 30 fps this is 360 / 30 / 10 = 1.2. The field is static, so every
        // instance writes the same shared value.
        FRAME_ANGLE_INTERVAL = 360f / Application.targetFrameRate / CIRCLE_TIME;	
    }

    protected override void OnInit()
    {
        partner = role as DressRole;
        player = role.roleData.customData as Player;
        isDisabled = player.isDisabled;
        isMaster = player.roleType == RoleType.Master;
        ChangeTalisman(null);
        TimeManager.Instance.AddDelay("PartnerTalismanLogic.OnInit", CIRCLE_TIME, RandomTime, 0);
    }

    protected override void OnUpdate(float deltaTime)
    {
        if (body == null) return;
        MoveHandler(deltaTime);
    }

    private void MoveHandler(float deltaTime)
    {
        if (rotationTime <= 0)
        {
            return;
        }
        // x uses sin and z uses cos, so angle 0 sits in +z from the partner. Angle 90 gives an
        // offset of (0.7, 1.5, 0).
        body.position = new Vector3(partner.position.x + FOLLOW_DISTANCE * Mathf.Sin(angle * Mathf.Deg2Rad), partner.position.y + 1.5f,
            partner.position.z + FOLLOW_DISTANCE * Mathf.Cos(angle * Mathf.Deg2Rad));
        // The angle steps once per frame while rotationTime counts real seconds. The orbit speed
        // therefore follows the actual frame rate.
        angle -= FRAME_ANGLE_INTERVAL;
        rotationTime -= deltaTime;
    }

    private object ChangeTalisman(object param)
    {
        // If the id is unchanged, false is returned and the current model stays.
        if (talismanID == player.playerData.partnerTalisman)
        {
            return false;
        }
        talismanID = player.playerData.partnerTalisman;
        if (body != null)
        {
            Object.Destroy(body.gameObject);
        }
        string model = string.Empty;
        modelCfg = ConfigUtil.Get<ConfigPartnerShapeStruct>(talismanID.ToString());
        if (modelCfg == null)
        {
            Debug.LogError("伙伴外显配置找不到法宝" + talismanID);
        }
        else
        {
            model = modelCfg.model_id;
        }
        modelUrl = "Talismans/" + model + ".prefab";
        if (isMaster)
        {
            LoadOrCreate(modelUrl);
        }
        else
        {
            // Non-master talismans load after 2.5 seconds. The handle lets OnExit cancel the load.
            delayLoadOrCreateCoroutine = TimeManager.Instance.AddDelayOnce("PartnerTalismanLogic.LoadOrCreate", 2.5f, DelayLoadOrCreate,
                modelUrl);
        }
        // The integer overload of Random.Range gives a start angle from 0 to 359.
        angle = Random.Range(0, 360);
        // Sets a new orbit time only if the previous one has run out.
        RandomTime(null);
        return true;
    }

    private void DelayLoadOrCreate(object args)
    {
        if (this == null || role == null) return;
        // Reads the modelUrl field rather than the delay's argument, so a later ChangeTalisman
        // before the delay fires loads the newer path.
        LoadOrCreate(modelUrl);
    }

    protected override void BodyLoadedComplete()
    {
        // Partner roles use layer 18. Otherwise the layer follows the owning player's type.
        if (role.roleType == RoleType.Partner)
        {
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
        // The Master always gets the delayed effect load. Other players get it only when not
        // disabled and RoleManager.effectDisable is 0.
        if (isMaster)
        {
            delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerTalismanLogic.BodyLoadedComplete", 1f,
                DelayLoadEffect);
            return;
        }
        if (!isDisabled)
        {
            if (Singleton<RoleManager>.Instance.effectDisable == 0)
            {
                delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerTalismanLogic.BodyLoadedComplete", 1f,
                DelayLoadEffect);
                return;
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

    private void RandomTime(object param)
    {
        if (rotationTime <= 0)
        {
            // The integer overload gives a new orbit time of 5 to 14 seconds.
            rotationTime = Random.Range(5, 15);
        }
    }

    /// <summary>
    /// args[0] is the wanted active state. SetActive is called only when that state differs from
    /// the current one.
    /// </summary>
    private object SetDisable(params object[] args)
    {
        if (body != null)
        {
            if (body.gameObject.activeSelf != (bool)args[0])
            {
                body.gameObject.SetActive((bool)args[0]);
            }
        }
        return true;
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
        
        if (body != null)
        {
            Object.Destroy(body.gameObject);
            body = null;
        }
        player = null;
        partner = null;
    }
}
