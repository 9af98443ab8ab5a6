/*
 * Chooses which weapon model a dressed role shows, loads it, and attaches it to the role's hand or
 * back mount point. The model id comes from the fashion weapon first, then the god weapon, then
 * the equipped weapon. The master role loads the model at once; other roles load it after a 0.5 s
 * delay. When the model has loaded, ReStore places it, and the named handlers move it as the role
 * walks, fights or stores it, with battleFlag shared between Walk, Battle and ReStore. OnExit
 * cancels pending delays and destroys the mounted weapon.
 */
using UnityEngine;
using XLua;

//武器逻辑
[LuaCallCSharp]
[Hotfix]
public class WeaponLogic : RoleLogic
{
    /// <summary>
    /// Set from role in OnInit and cleared in OnExit; the `as` cast gives null for a role that is
    /// not a DressRole, and OnInit would then throw.
    /// </summary>
    private DressRole player;

    //战斗状态下武器位置(手上)
    private Transform guadianTransformR;

    //普通状态下武器位置(背上)
    private Transform guadianTransformBR;

    private int weaponId;
    /// <summary>
    /// The last resolved model id. ChangeWeapon compares against it to skip reloading, and
    /// DelayLoadEffect passes it to StartLoadEffect.
    /// </summary>
    private string modelName;

    //战斗状态标识
    private bool battleFlag;

    private ConfigShenBingStruct sbModelCfg;
    private ConfigEquipStruct equipModelCfg;
    /// <summary>
    /// Lua config table required in OnInit; GetWeaponModelID reads "&lt;id&gt;.model_id" paths from
    /// it.
    /// </summary>
    private LuaTable fashionCfg;
    /// <summary>
    /// The loaded model's "guadian_center" child; MakeCenter offsets the weapon by its negated
    /// local position.
    /// </summary>
    private Transform weaponCenter;

    /// <summary>
    /// Id returned by AddDelayOnce; -1 means nothing is scheduled, and OnExit removes delays only
    /// when it is not -1.
    /// </summary>
    private int delayLoadOrCreateCoroutine = -1;

    public WeaponLogic()
    {
        logicType = LogicType.Weapon;

        // Each handler takes one object and returns an object; returning false means nothing
        // changed.
        handlers.Add("ChangeWeapon", this.ChangeWeapon);
        handlers.Add("Walk", this.Walk);
        handlers.Add("Battle", this.Battle);
        handlers.Add("Store", this.Store);
        handlers.Add("ReStore", this.ReStore);
    }

    protected override void OnInit()
    {
        player = role as DressRole;
        isDisabled = player.isDisabled;
        
        // Must run before ChangeWeapon below, because GetWeaponModelID reads fashionCfg.
        fashionCfg = LuaFunction.require.Invoke("Configs/fashion_config");
        
        // modelName starts null, so this first call normally goes on to load a model.
        ChangeWeapon(null);
    }

    /// <summary>
    /// 获取武器模型ID 
    /// </summary>
    private string GetWeaponModelID()
    {
        // The first positive id wins, even when its config is missing; a lower-priority weapon is
        // then not tried.
        int fashionWeapon = player.dressData.fashionWeapon;
        int godWeapon = player.dressData.godWeapon;
        int equipWeapon = player.dressData.weapon;

        string model = string.Empty;

        //武器时装
        if (fashionWeapon > 0)
        {
            // For example, fashionWeapon 1203 reads the path "1203.model_id".
            model = fashionCfg.GetInPath<string>(StringUtil.Concat(fashionWeapon.ToString(), ".model_id")); 

            if (model == null)
            {
                Debug.LogError("时装配置找不到武器时装" + fashionWeapon);

                // A missing fashion entry falls back to "Default"; the other branches return an
                // empty string instead.
                return "Default";
            }

            return model;
        }

        //神兵
        if (godWeapon > 0)
        {
            sbModelCfg = ConfigUtil.GetAdvance<ConfigShenBingStruct>(godWeapon.ToString());
            
            if (sbModelCfg == null)
            {
                Debug.LogError("神兵外显配置找不到" + godWeapon);
            }
            else
            {
                //战士显示
                if ((player.dressData as PlayerStruct).career == 1)
                {
                    model = sbModelCfg.model_id;
                }
                else
                {
                    model = sbModelCfg.model_id2;
                }
            }

            // With a missing config this is empty, so the path becomes "Weapons/.prefab".
            return model;
        }

        //装备武器
        if (equipWeapon > 0)
        {
            equipModelCfg = ConfigUtil.Get<ConfigEquipStruct>(equipWeapon.ToString());

            if (equipModelCfg == null)
            {
                Debug.LogError("装备武器外显配置找不到" + equipWeapon);
            }
            else
            {
                model = equipModelCfg.model_id;
            }

            return model;
        }

        return string.Empty;
    }

    private object ChangeWeapon(object args)
    {
        string newModelName = GetWeaponModelID();

        // An unchanged id returns false without unloading, so resending ChangeWeapon with the same
        // dress data does nothing.
        if (modelName == newModelName)
        {
            return false;
        }

        modelName = newModelName;

        //卸载武器
        Down();

        // For example, modelName "w_101" gives "Weapons/w_101.prefab".
        modelUrl = string.Format("Weapons/{0}.prefab", modelName);

        if (this.isMaster)
        {
            LoadOrCreate(modelUrl);
        }
        else
        {
            // The stored id lets OnExit cancel a load that has not yet run.
            delayLoadOrCreateCoroutine = SingletonMono<TimeManager>.Instance.AddDelayOnce("WeaponLogic.ChangeWeapon", 0.5f, this.DelayLoadOrCreate, modelUrl);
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

        // Must come before ReStore, because ReStore calls MakeCenter, which reads weaponCenter.
        weaponCenter = body.Find("guadian_center");

        ReStore(null);

        if (isMaster)
        {
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("PLAYER_MODEL_CHANGE"));
            // Effects load 1 s later for the master role; other roles load them only when not
            // disabled and RoleManager.effectDisable is 0.
            SingletonMono<TimeManager>.Instance.AddDelay("WeaponLogic.BodyLoadedComplete", 1f, this.DelayLoadEffect, 1);
        }
        else
        {
            //非主角 未被禁用 
            if (!this.isDisabled && Singleton<RoleManager>.Instance.effectDisable == 0)
            {
                SingletonMono<TimeManager>.Instance.AddDelay("WeaponLogic.BodyLoadedComplete", 1f, this.DelayLoadEffect, 1);
            }
        }
    }

    private void DelayLoadEffect(params object[] param)
    {
        StartLoadEffect(modelName);
    }

    //卸载武器
    private void Down()
    {
        // Destroys only the first child of each mount point.
        if (guadianTransformR != null)
        {
            if (guadianTransformR.childCount > 0)
            {
                GameObject.Destroy(guadianTransformR.GetChild(0).gameObject);
            }
        }

        if (guadianTransformBR != null)
        {
            if (guadianTransformBR.childCount > 0)
            {
                GameObject.Destroy(guadianTransformBR.GetChild(0).gameObject);
            }
        }
    }

    /// <summary>
    /// 隐藏武器
    /// </summary>
    private object Store(object args)
    {
        if (this.body != null)
        {
            // worldPositionStays true keeps the weapon's world pose while it moves off the bone
            // onto the role root.
            this.body.SetParent(player.transform, true);
        }

        return true;
    }

    /// <summary>
    /// 恢复武器状态
    /// </summary>
    private object ReStore(object args)
    {
        // Mount points are found again on each call; Walk and Battle use whichever ones the last
        // ReStore found.
        guadianTransformR = player.body.Find("guadian_wqr");
        guadianTransformBR = player.body.Find("guadian_wq1");

        // Goes to the hand when mounted or in battle and to the back otherwise; both branches
        // centre with MakeCenter.
        if (player.hasMount || battleFlag)
        {
            if (this.body != null)
            {
                this.body.SetParent(guadianTransformR, true);

                MakeCenter(this.body);
            }
        }
        else
        {
            if (this.body != null)
            {
                this.body.SetParent(guadianTransformBR, true);

                MakeCenter(this.body);
            }
        }

        return true;
    }

    //走动
    private object Walk(object args)
    {
        //如果自动战斗中或者有坐骑
        if ((role.state & RoleState.AUTO_FIGHT) > 0 || player.hasMount)
        {
            // With auto fight or a mount, Walk switches to the battle placement and battleFlag
            // stays true.
            Battle(null);
            return false;
        }

        if (this.body != null)
        {
            this.body.SetParent(guadianTransformBR, true);

            MakeCenter(this.body);
        }

        battleFlag = false;

        return true;
    }

    //战斗状态
    private object Battle(object args)
    {
        if (this.battleFlag)
        {
            // When already in battle, returns false without reparenting.
            return false;
        }

        if (this.body != null)
        {
            this.body.SetParent(guadianTransformR, true);

            // Unlike MakeCenter, this ignores weaponCenter, so in battle the model's origin sits
            // at the hand point.
            MakeZero(this.body);
        }

        this.battleFlag = true;

        return true;
    }

    private void MakeZero(Transform weaponTransform)
    {
        weaponTransform.localPosition = Vector3.zero;
        weaponTransform.localRotation = Quaternion.identity;
        weaponTransform.localScale = Vector3.one;
    }

    private void MakeCenter(Transform weaponTransform)
    {
        weaponTransform.localPosition = Vector3.zero;

        if (weaponCenter != null)
        {
            // For example, a centre at local (0, 0.5, 0) gives the weapon (0, -0.5, 0); with
            // identity rotation and unit scale, the centre node then lands on the mount point.
            weaponTransform.localPosition = weaponCenter.localPosition * -1f;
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
        // DelayLoadEffect delays are removed only in this branch, that is, when a load delay id
        // was recorded and the app is not quitting.
        if (!Global.isApplicationQuit && delayLoadOrCreateCoroutine != -1)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(delayLoadOrCreateCoroutine);
            SingletonMono<TimeManager>.Instance.RemoveDelay(this.DelayLoadEffect);

            delayLoadOrCreateCoroutine = -1;
        }

        // Destroys the mounted weapon before the references are cleared.
        Down();

        player = null;
        guadianTransformR = null;
        guadianTransformBR = null;
        body = null;
    }
}
