/*
 * Manages the weapon model held by a partner role. When the partner weapon id changes, it looks up
 * the shape config, destroys the old weapon body and loads the new prefab, at once for the master
 * or after one second for others. Once the body loads, it gets a render layer and is parented to
 * the partner's right-hand mount, offset so its center mount sits on that point. Effects are then
 * scheduled to load. Store and ReStore move the weapon between the player transform and the hand
 * mount, and OnExit cancels pending delays and destroys the body.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PartnerWeaponLogic : RoleLogic
{
    private DressRole partner;
    private Player player;
    private Transform guadianTransformR; //右手挂点
    private Transform guadianTransformBR; //背右挂点
    private int weaponId;
    private bool battleFlag;
    private ConfigPartnerShapeStruct modelCfg;
    private Transform _weaponCenter;
    private int delayLoadOrCreateCoroutine = -1;
    private int delayLoadEffectCoroutine = -1;

    public PartnerWeaponLogic()
    {
        logicType = LogicType.Weapon;
        // Registers the three commands in handlers under string keys; each returns a bool as an
        // object.
        handlers.Add("ChangeWeapon", ChangeWeapon);
        handlers.Add("Store", Store);
        handlers.Add("ReStore", ReStore);
    }

    protected override void OnInit()
    {
        partner = role as DressRole;
        player = role.roleData.customData as Player;
        isDisabled = player.isDisabled;
        isMaster = player.roleType == RoleType.Master;
        // weaponId starts at 0, so this first call loads a weapon unless partnerWeapon is also 0.
        ChangeWeapon(null);
    }

    private object ChangeWeapon(object args)
    {
        // Returns false and reloads nothing when the equipped id is unchanged.
        if (weaponId == player.playerData.partnerWeapon)
        {
            return false;
        }
        weaponId = player.playerData.partnerWeapon;
        string model = string.Empty;
        modelCfg = ConfigUtil.Get<ConfigPartnerShapeStruct>(weaponId.ToString());
        if (modelCfg == null)
        {
            // A missing config leaves model empty, so the url becomes "Weapons/.prefab".
            Debug.LogError("伙伴外显配置找不到武器" + weaponId);
        }
        else
        {
            model = modelCfg.model_id;
        }
        // Removes the previous weapon before loading the new one, so only one body is attached.
        Down();
        modelUrl = "Weapons/" + model + ".prefab";
        if (isMaster)
        {
            LoadOrCreate(modelUrl);
        }
        else
        {
            // The returned id is kept so OnExit can cancel the delayed load.
            delayLoadOrCreateCoroutine = TimeManager.Instance.AddDelayOnce("PartnerWeaponLogic.LoadOrCreate", 1f, DelayLoadOrCreate,
                modelUrl);
        }
        return true;
    }

    private void DelayLoadOrCreate(params object[] args)
    {
        // Skips the load if the role was cleared before the delay fired.
        if (this == null || role == null) return;
        var url = (string)args[0];
        LoadOrCreate(url);
    }

    protected override void BodyLoadedComplete()
    {
        if (role.roleType == RoleType.Partner)
        {
            ObjectUtil.SetLayer(body.gameObject, 18);
        }
        else
        {
            // Master gets layer 11 and Player gets 12; any other role type leaves the layer
            // unchanged.
            switch (player.roleType)
            {
                case RoleType.Master: ObjectUtil.SetLayer(body.gameObject, 11); break;
                case RoleType.Player: ObjectUtil.SetLayer(body.gameObject, 12); break;
            }
        }
        // Must be found before ReStore, because MakeCenter reads it.
        _weaponCenter = body.Find("guadian_center");
        ReStore(null);
        // The master always schedules effects; other roles do so only when not disabled and
        // effectDisable is 0.
        if (isMaster)
        {
            delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerWeaponLogic.BodyLoadedComplete", 1f,
                DelayLoadEffect);
            return;
        }
        if (!isDisabled)
        {
            if (Singleton<RoleManager>.Instance.effectDisable == 0)
            {
                delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerWeaponLogic.BodyLoadedComplete", 1f,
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

    private void Down()
    {
        if (body != null)
        {
            Object.Destroy(body.gameObject);
            body = null;
        }
    }

    private object Store(object args)
    {
        if (body != null)
        {
            // Detaches the weapon from the hand by parenting it under the player; ReStore reverses
            // this.
            body.SetParent(player.transform);
        }
        return true;
    }

    private object ReStore(object args)
    {
        guadianTransformR = partner.body.Find("guadian_wqr");
        if (body != null)
        {
            body.SetParent(guadianTransformR);
            MakeCenter(body);
        }
        return true;
    }

    private void MakeCenter(Transform weaponTransform)
    {
        weaponTransform.localPosition = Vector3.zero;
        if (_weaponCenter != null)
        {
            // Example: a center mount at (0, 0.5, 0) puts the weapon at (0, -0.5, 0), so with
            // identity rotation and unit scale the center lands on the hand point.
            weaponTransform.localPosition = (_weaponCenter.localPosition * -1);
        }
        else
        {
            weaponTransform.localPosition = Vector3.zero;
        }
        weaponTransform.localRotation = Quaternion.identity;
        weaponTransform.localScale = Vector3.one;
    }

    protected override void OnExit()
    {
        // Delays are cancelled only while the application is not quitting.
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
        // The weapon body is destroyed on every exit.
        Down();
        player = null;
        player = null;
        guadianTransformR = null;
        body = null;
    }
}
