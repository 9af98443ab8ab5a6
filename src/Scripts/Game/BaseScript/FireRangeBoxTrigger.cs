/*
 * Shows one attack-range effect around a tower while a Master is inside its trigger sphere or
 * while the tower's tip panel is open, and stops it when neither holds. Awake sets up the physics
 * pieces and subscribes to the panel open/close events and to hang-state changes, and OnDestroy
 * unsubscribes them. Every path shares fireRangeEffect and stops any existing effect before it
 * plays a new one, so at most one effect is tracked. isEnter records whether a Master is currently
 * inside.
 */
using System;
using UnityEngine;
using XLua;

// 箭塔触发范围
[LuaCallCSharp(GenFlag.No)]
public class FireRangeBoxTrigger : MonoBehaviour
{
    //攻塔基础信息  
    public BuildingTowerPosStruct buildingTowerPosInfo { get; set; }
    private Rigidbody rigid;
    public SphereCollider sphereCollider;

    Transform fireRangeEffect;

    /// <summary>
    /// True between a Master's trigger enter and exit; the panel-close and hang handlers read it to
    /// decide whether to keep the effect.
    /// </summary>
    bool isEnter;

    public void Awake()
    {
        rigid = gameObject.GetOrAddComponent<Rigidbody>();
        // A kinematic Rigidbody without gravity lets the sphere raise trigger events without
        // physics moving it.
        rigid.useGravity = false;
        rigid.isKinematic = true;
        sphereCollider = gameObject.GetOrAddComponent<SphereCollider>();
        EventManager.Instance.AddEventListener(GlobalEvent.Get("OPEN_PANEL"), OnDefTowerTipPanelShow);
        EventManager.Instance.AddEventListener(GlobalEvent.Get("CLOSE_PANEL"), OnDefTowerTipPanelHide);
        RoleUtil.AddHangEvent(OnHangChange);
    }

    void OnTriggerEnter(Collider other)
    {
        // Only colliders whose parent carries a Master are counted; all others are ignored.
        Master curMaster = other.transform.parent.GetComponent<Master>();
        if (curMaster != null)
        {
            isEnter = true;
            // While hanging, the entry is still recorded but no effect plays; OnHangChange can
            // start it later if a Master is still inside.
            if(!RoleUtil.IsHanging)
            {
                if(fireRangeEffect != null)
                {
                    SingletonMono<EffectManager>.Instance.StopEffect(fireRangeEffect);
                    fireRangeEffect = null;
                }
                fireRangeEffect = SingletonMono<EffectManager>.Instance.PlayEffect("Scenes/fight_dilaoFB_gongjifanwei", transform);
            }
        }
    }

    void OnTriggerExit(Collider other)
    {
        Master curMaster = other.transform.parent.GetComponent<Master>();
        if (curMaster != null)
        {
            isEnter = false;
            if(fireRangeEffect != null)
            {
                SingletonMono<EffectManager>.Instance.StopEffect(fireRangeEffect);
                fireRangeEffect = null;
            }
        }
    }

    void OnDefTowerTipPanelShow(object param)
    {
        // The payload is "panelName&posIndex". For example, "JMDLDefTowerTipPanel&3" affects only
        // the tower whose pos_index is 3.
        if (string.IsNullOrEmpty((string)param))
        {
            return;
        }
        string[] paramArr = (param as string).Split('&');
        if (paramArr[0] == "JMDLDefTowerTipPanel" && paramArr[1].ToInt32() == buildingTowerPosInfo.pos_index)
        {
            if(fireRangeEffect != null)
            {
                SingletonMono<EffectManager>.Instance.StopEffect(fireRangeEffect);
                fireRangeEffect = null;
            }
            fireRangeEffect = SingletonMono<EffectManager>.Instance.PlayEffect("Scenes/fight_dilaoFB_gongjifanwei", transform);
        }
    }

     void OnDefTowerTipPanelHide(object param)
     {
        if (string.IsNullOrEmpty((string)param))
        {
            return;
        }
        string[] paramArr = (param as string).Split('&');
        // Payloads that do not split into exactly two parts are ignored.
        if(paramArr.Length != 2)
        {
            return;
        }
        if (paramArr[0] == "JMDLDefTowerTipPanel" && paramArr[1].ToInt32() == buildingTowerPosInfo.pos_index)
        {
            // Closing the panel keeps the effect while a Master is still inside the range.
            if(!isEnter && fireRangeEffect != null)
            {
                SingletonMono<EffectManager>.Instance.StopEffect(fireRangeEffect);
                fireRangeEffect = null;
            }
        }
     }


    /// <summary>
    /// Stops the current effect but leaves isEnter and the event subscriptions unchanged.
    /// </summary>
    public void RemoeTower()
    {
        if (fireRangeEffect != null)
        {
            SingletonMono<EffectManager>.Instance.StopEffect(fireRangeEffect);
            fireRangeEffect = null;
        }
    }

    void OnHangChange(bool hang)
    {
        // Uses RoleUtil.IsHanging rather than the hang argument.
        if(RoleUtil.IsHanging)
        {
            if(isEnter && fireRangeEffect != null)
            {
                SingletonMono<EffectManager>.Instance.StopEffect(fireRangeEffect);
                fireRangeEffect = null;
            }
        }
        else
        {
            // When hanging ends, the effect comes back only if a Master is inside and the UI
            // command reports the building point at this pos_index as not empty. Otherwise any
            // effect is stopped.
            if (isEnter && !GameCommand.CallUICommandMethod<bool>("IsEmptyBuildingPoint",new object[] { buildingTowerPosInfo.pos_index }))
            {
                if (fireRangeEffect != null)
                {
                    SingletonMono<EffectManager>.Instance.StopEffect(fireRangeEffect);
                    fireRangeEffect = null;
                }
                fireRangeEffect = SingletonMono<EffectManager>.Instance.PlayEffect("Scenes/fight_dilaoFB_gongjifanwei", transform);
            }
            else
            {
                if (fireRangeEffect != null)
                {
                    SingletonMono<EffectManager>.Instance.StopEffect(fireRangeEffect);
                    fireRangeEffect = null;
                }
            }
        }
    }

    void OnDestroy()
    {
        EventManager.Instance.RemoveEventListener(GlobalEvent.Get("OPEN_PANEL"), OnDefTowerTipPanelShow);
        EventManager.Instance.RemoveEventListener(GlobalEvent.Get("CLOSE_PANEL"), OnDefTowerTipPanelHide);
        RoleUtil.RemoveHangEvent(OnHangChange);
        if (fireRangeEffect != null)
        {
            fireRangeEffect = null;
        }
    }
}
