/*
 * Shows floating combat text such as hits, dodges, critical hits, experience gains and shield
 * absorption as pooled UI popups. SetData or an outside caller passes a type code, a value, a
 * world position, a unit id and a percentage to UpdateTween, which picks a handler by type code
 * and then calls an optional Lua hook. Most handlers take a copy of a template child from the
 * shared pool, parent it under a matching canvas, and place it either at the world position mapped
 * into 1280 by 720 panel space or at the template's own position. PlayAnimation then starts every
 * tweener on the copy's Tween child and sets its text, and the first tweener's finish callback
 * returns the copy to the pool. Experience popups are also counted in a queue whose length
 * UpdateTween checks before starting another one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UGUI;
using XLua;

[LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class TextAnimationPanel : UIPanel
{
    /// <summary>
    /// 攻击到怪物 皮肤
    /// </summary>
    RectTransform MonsterHitSkin;
    /// <summary>
    /// 攻击到主角 皮肤
    /// </summary>
    RectTransform MasterHitSkin;
    /// <summary>
    /// 怪物暴击 皮肤
    /// </summary>
    RectTransform MonsterCriticalSkin;
    /// <summary>
    /// 怪物闪避 皮肤
    /// </summary>
    RectTransform MonsterDodgeSkin;
    /// <summary>
    /// 经验皮肤
    /// </summary>
    RectTransform ExpSkin;

    /// <summary>
    /// Template for type 6 popups, which keep the TEXT_ANI_7 style.
    /// </summary>
    RectTransform BloodSkin;

    /// <summary>
    /// Template for type 5 popups, shown with the TEXT_ANI_9 style.
    /// </summary>
    RectTransform AddBloodExpSkin;

    /// <summary>
    /// Template for type 7 popups.
    /// </summary>
    RectTransform HuixinSkin;

    /// <summary>
    /// Template for type 8 popups.
    /// </summary>
    RectTransform KuangnuSkin;

    /// <summary>
    /// Template for type 100 popups.
    /// </summary>
    RectTransform PartnerSkin;

    /// <summary>
    /// Template for type 101 popups.
    /// </summary>
    RectTransform TalismanSkin;

    /// <summary>
    /// Template for type 102 popups, placed at its own anchored position rather than at a world
    /// point.
    /// </summary>
    RectTransform WindSoulSkin;

    /// <summary>
    /// Template for type 3 popups.
    /// </summary>
    RectTransform CriticalSkin;

    /// <summary>
    /// Template for type 104 popups.
    /// </summary>
    RectTransform XiShowSkin;

    /// <summary>
    /// Template for type 105 popups, placed at its own anchored position.
    /// </summary>
    RectTransform HotValueSkin;


    /// <summary>
    /// Screen-point coordinates are rescaled into this 1280 by 720 space before being used as
    /// anchored positions, so a popup lands in the same relative spot on any screen size.
    /// </summary>
    private const int SCREEN_WIDTH = 1280;
    private const int SCREEN_HEIGHT = 720;
    /// <summary>
    /// 攻击到怪物 画布
    /// </summary>
    Transform m_Canvas_MonsterHit;

    /// <summary>
    /// 经验 画布
    /// </summary>
    Transform m_Canvas_Exp;

    /// <summary>
    /// 怪物闪避 画布
    /// </summary>
    Transform m_Canvas_MonsterDodge;

    Transform m_Canvas_AddBlood;

    /// <summary>
    /// 回心
    /// </summary>
    Transform m_Canvas_Huixin;

    /// <summary>
    /// 狂怒
    /// </summary>
    Transform m_Canvas_Kuangnu;

    /// <summary>
    /// Parent for type 100 popups.
    /// </summary>
    Transform m_Canvas_Partner;

    /// <summary>
    /// Parent for type 101 popups.
    /// </summary>
    Transform m_Canvas_Talisman;

    /// <summary>
    /// Parent for type 102 popups.
    /// </summary>
    Transform m_Canvas_WindSoul;

    /// <summary>
    /// Parent for type 3 popups.
    /// </summary>
    Transform m_Canvas_Critical;

    /// <summary>
    /// Parent for type 104 popups.
    /// </summary>
    Transform m_Canvas_XiShou;

    /// <summary>
    /// Parent for type 105 popups.
    /// </summary>
    Transform m_Canvas_HotValue;


    /// <summary>
    /// Upper bound on expTransQueue length; once it is reached, UpdateTween drops new type 4
    /// requests entirely.
    /// </summary>
    static int EXP_QUEUE_MAX_COUNT = 10;

    float EXP_DELAY_INTERVAL= 0.2f;


    /// <summary>
    /// Holds one entry per started experience popup. Entries are only counted, never read, and one
    /// is removed whenever a popup of any kind finishes.
    /// </summary>
    System.Collections.Generic.Queue<RectTransform> expTransQueue = new System.Collections.Generic.Queue<RectTransform>();

    //*****setdata参数对应的xlua 表达式方法  
    public TextAnimationPanelUpdateTween XLUA_UpdateTween;

    #region 生命周期函数

    protected override void OnInit()
    {
        base.OnInit();

        // Templates are looked up by child name. A missing child, or one without a RectTransform,
        // leaves the field null, and the handlers use these fields without checking.
        MonsterHitSkin = transform.Find("Skin_MonsterHit") as RectTransform;
        MasterHitSkin = transform.Find("Skin_MasterHit") as RectTransform;
        MonsterCriticalSkin = transform.Find("Skin_MonsterCritical") as RectTransform;
        MonsterDodgeSkin = transform.Find("Skin_MonsterDodge") as RectTransform;
        ExpSkin = transform.Find("Skin_Exp") as RectTransform;
        BloodSkin = transform.Find("Skin_Blood") as RectTransform;
        AddBloodExpSkin = transform.Find("Skin_AddBlood") as RectTransform;
        HuixinSkin = transform.Find("Skin_Huixin") as RectTransform;
        KuangnuSkin = transform.Find("Skin_Kuangnu")as RectTransform;
        PartnerSkin =  transform.Find("Skin_Partner")as RectTransform;
        TalismanSkin =  transform.Find("Skin_Talisman")as RectTransform;
        WindSoulSkin  =transform.Find("Skin_WindSoul")as RectTransform;
        CriticalSkin = transform.Find("Skin_Critical")as RectTransform;
        XiShowSkin=  transform.Find("Skin_XiShou")as RectTransform;
        HotValueSkin = transform.Find("Skin_HotValue")as RectTransform;


        // Canvases serve only as parents, so all popups of one kind share a layer in the panel
        // hierarchy.
        m_Canvas_MonsterHit = transform.Find("Canvas_MonsterHit");
        m_Canvas_Exp = transform.Find("Canvas_Exp");
        m_Canvas_MonsterDodge = transform.Find("Canvas_MonsterDodge");
        m_Canvas_AddBlood = transform.Find("Canvas_AddBlood");
        m_Canvas_Huixin = transform.Find("Canvas_Huixin");
        m_Canvas_Kuangnu = transform.Find("Canvas_Kuangnu");
        m_Canvas_Partner = transform.Find("Canvas_Partner");
        m_Canvas_Talisman = transform.Find("Canvas_Talisman");
        m_Canvas_WindSoul = transform.Find("Canvas_WindSoul");
        m_Canvas_Critical = transform.Find("Canvas_Critical");
        m_Canvas_XiShou = transform.Find("Canvas_XiShou");
        m_Canvas_HotValue = transform.Find("Canvas_HotValue");




    }



    /// <summary>
    /// 攻击类型，int非人物的 前端值（怪物吸血 暴击 闪避），  type >=4 即非攻击类型
    /// </summary>
    /// <param name="type"></param>
    /// <param name="value">动态数据</param> 
    /// <param name="direction"></param>
    /// <param name="position"></param>
    /// <param name="uuid"></param>
    /// <param name="addtion">经验加成</param>
    public void UpdateTween(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        //动态数据  type = 4是经验
        if (type == 1)
        {
            //闪避  
            TweenForMonsterDodgeAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 2)
        {
            //攻击
            TweenForMonsterHitAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 3)
        {
            //暴击
            TweenForMonsterCriticalAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 4)
        {
            //经验  
            if (expTransQueue.Count >= EXP_QUEUE_MAX_COUNT)
            {
                // With 10 entries queued, an eleventh type 4 call returns here before
                // TweenForOther and the Lua hook run. Nothing changes until some popup finishes
                // and dequeues an entry.
                return;
            }
            // The six arguments become a params array, so OnTweenForExpAnimation reads value at
            // index 1 and addtion at index 5.
            OnTweenForExpAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 5)
        {
            //正增加血量 
            TweenForMonsterHitAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 6)
        {
            //负增加血量 
            TweenForMonsterHitAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 7)
        {
            //回心
            TweenForHuixinAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 8)
        {
            //狂怒
            TweenForKuangnuAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 100)
        {
            //掌
            TweenForPartnerAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 101)
        {
            //符咒
            TweenForTalismanAnimation(type, value, direction, position, uuid, addtion);
        }
        else if (type == 102)
        {
            //风
            TweenForWindSoulAnimation(type, value, direction, position, uuid, addtion);
        }
        else if(type == 103)
        {
            //护盾
            TweenForShieldAnimation(type, value, direction, position, uuid, addtion);
        }
        else if(type == 104)
        {
            //其他护盾
            TweenForOtherShieldAnimation(type, value, direction, position, uuid, addtion);
        }
        else if(type == 105)
        {
            // Hot value popups ignore uuid and addtion and appear at the template's position, not
            // at the world point.
            TweenForHotValueAnimation(type,value,direction , position);
        }
        // Runs for every type code after its popup is started, including codes that match no
        // branch above; its body is empty.
        TweenForOther(type, value, direction, position, uuid, addtion);

        //*****xlua 表达式事件
        if (XLUA_UpdateTween != null)
        {
            // The Lua hook gets the same six arguments after the built-in handling, so a script
            // can add behaviour for any type code alongside the C# popups.
            XLUA_UpdateTween(type, value, direction, position, uuid, addtion);
        }

    }

    /// <summary>
    /// static text animation
    /// </summary>
    /// <param name="type"></param>
    /// <param name="value"></param>
    /// <param name="direction"></param>
    /// <param name="position"></param>
    /// <param name="uuid"></param>
    /// <param name="addtion"></param>
    public void TweenForOther(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
    }

    public override void SetData(object data)
    {
        // Anything that is not a TextAnimationStruct, including null, is ignored without error.
        TextAnimationStruct textAniStruct = data as TextAnimationStruct;
        if (textAniStruct == null)
            return;
        UpdateTween(textAniStruct.type, textAniStruct.value, textAniStruct.direction, textAniStruct.position, textAniStruct.uuid, textAniStruct.addtion);
    }

    #endregion

    //***********************************************************
    //**********************动画  非模式动画
    //***********************************************************
    void TweenForPartnerAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {

        // WorldToScreenPoint returns pixels for the current screen, and scaling by
        // 1280/Screen.width and 720/Screen.height maps them into panel space. For example, on a
        // 1920x1080 screen the point (960, 540) becomes (640, 360), and the y value is then raised
        // by 100 to 460.
        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + 100;
        // z is cleared so the popup lies in the canvas plane whatever the point's distance from
        // the camera.
        screenPos.z = 0;

        // Every popup kind uses the pool key "TextAnimationPanel" with its own template, and
        // OnAnimationComplete returns copies under the same key.
        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", PartnerSkin) as RectTransform;
        rectTransform.gameObject.name = PartnerSkin.name;
        // Passing false keeps the copy's local values, so the anchoredPosition3D set below is
        // measured in the canvas's space.
        rectTransform.SetParent(m_Canvas_Partner, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = PartnerSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;


        // The text is a marker character followed by the value, so a value of 350 gives 掌350,
        // styled by TEXT_ANI_10.
        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_10, "掌"+value.ToString());
        PlayAnimation(rectTransform, 1, aniText, OnAnimationComplete);
    }

    void TweenForTalismanAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + 100;
        screenPos.z = 0;

        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", TalismanSkin ) as RectTransform;
        rectTransform.gameObject.name = TalismanSkin .name;
        rectTransform.SetParent(m_Canvas_Talisman, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = TalismanSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;
        
        // The same layout as the partner popup, with marker 电 and style TEXT_ANI_11.
        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_11, "电"+value.ToString());
        PlayAnimation(rectTransform, 1, aniText, OnAnimationComplete);
    }

    void TweenForMonsterHitAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        int testPositionOffsetX = 0;
        // Ordinary hits sit 80 units above the mapped point, lower than the 100 used by most other
        // popups.
        int testPositionOffsetY = 80;
        RectTransform prefab = MonsterHitSkin;
        // Defaults to the monster template with the TEXT_ANI_4 style. The text is kept as an
        // object and turned into a string only when it is played.
        System.Object replace = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_4, value.ToString());
        // When uuid equals Global.masterUUID, or the type is 5 or 6, the master template and
        // TEXT_ANI_7 are used. Type 5 then switches to AddBloodExpSkin with TEXT_ANI_9, and type 6
        // keeps TEXT_ANI_7 but uses BloodSkin. A type 2 hit on any other unit stays on
        // MonsterHitSkin with TEXT_ANI_4.
        if (uuid == Global.masterUUID.ToString() || type == 5 || type == 6)
        {
            prefab = MasterHitSkin;
            replace = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_7, value.ToString());
            if (type == 5)
            {
                prefab = AddBloodExpSkin;
                replace = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_9, value.ToString());
            }
            else if (type == 6)
            {
                prefab = BloodSkin;
            }
        }

        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width + testPositionOffsetX;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + testPositionOffsetY;
        screenPos.z = 0;

        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", prefab) as RectTransform;
        rectTransform.gameObject.name = prefab.name;
        rectTransform.SetParent(m_Canvas_MonsterHit, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = ExpSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;

        PlayAnimation(rectTransform, 1, replace.ToString(), OnAnimationComplete);
    }

    void TweenForMonsterCriticalAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + 100;
        screenPos.z = 0;

        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", CriticalSkin) as RectTransform;
        rectTransform.gameObject.name = CriticalSkin.name;
        rectTransform.SetParent(m_Canvas_Critical, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = CriticalSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;
        // The text is 暴 followed by the value, for example 暴1200, in the TEXT_ANI_1 style.
        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_1, "暴" + value);
        PlayAnimation(rectTransform, 1, aniText, OnAnimationComplete);
    }

    void TweenForHuixinAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {

        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + 100;
        screenPos.z = 0;

        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", HuixinSkin) as RectTransform;
        rectTransform.gameObject.name = HuixinSkin.name;
        rectTransform.SetParent(m_Canvas_Huixin, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = HuixinSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;
        // The text is 心 followed by the value, in the TEXT_ANI_5 style.
        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_5, "心" + value);
        PlayAnimation(rectTransform, 1, aniText, OnAnimationComplete);
    }

    void TweenForKuangnuAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {

        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + 100;
        screenPos.z = 0;

        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", KuangnuSkin) as RectTransform;
        rectTransform.gameObject.name = KuangnuSkin.name;
        rectTransform.SetParent(m_Canvas_Kuangnu, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = KuangnuSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;
        // The text is 狂 followed by the value, in the TEXT_ANI_6 style.
        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_6, "狂" + value);
        PlayAnimation(rectTransform, 1, aniText, OnAnimationComplete);

    }

    void TweenForMonsterDodgeAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        int testPositionOffsetX = 0;
        int testPositionOffsetY = 100;

        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width + testPositionOffsetX;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + testPositionOffsetY;
        screenPos.z = 0;

        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", MonsterDodgeSkin) as RectTransform;
        rectTransform.gameObject.name = MonsterDodgeSkin.name;
        rectTransform.SetParent(m_Canvas_MonsterDodge, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = MonsterDodgeSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;
        // A dodge shows only 闪 and ignores the value; it shares the TEXT_ANI_1 style with critical
        // popups.
        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_1, "闪");
        PlayAnimation(rectTransform, 1, aniText, OnAnimationComplete);
    }

    void OnTweenForExpAnimation(params System.Object[] args)
    {
        // While the panel is hidden nothing is created or queued, so hidden time does not fill the
        // experience cap.
        if (!this.visible)
            return;

        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", ExpSkin) as RectTransform;
        rectTransform.gameObject.name = ExpSkin.name;
        rectTransform.SetParent(m_Canvas_Exp, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = ExpSkin.localScale;
        // Experience popups appear at the template's own anchored position, and the world position
        // is ignored.
        rectTransform.anchoredPosition3D = ExpSkin.anchoredPosition3D;

        // The entry is queued before playing so that the cap check in UpdateTween counts this
        // popup at once.
        expTransQueue.Enqueue(rectTransform);

        string mes = null;
        // args[5] holds the boxed int addtion, so the unboxing cast matches its type. With value
        // 120 and addtion 20 the text is 经验+120(+20%); with an addtion of 0 or less it is 经验+120.
        if ((int)args[5] > 0)
        {
            mes = "经验+" + args[1] + "(+" + args[5] + "%)";
        }
        else
        {
            mes = "经验+" + args[1];
        }

        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_9, mes);
        // The completion handler only forwards to OnAnimationComplete, which also dequeues one
        // entry.
        PlayAnimation(rectTransform, 1, aniText, OnTweenExpAnimationComplete);
    }

    void TweenForHotValueAnimation(int type , uint value , int direction , Vector3 position)
    {
        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", HotValueSkin) as RectTransform;
        rectTransform.gameObject.name = HotValueSkin.name;
        rectTransform.SetParent(m_Canvas_HotValue, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = HotValueSkin.localScale;
        rectTransform.anchoredPosition3D = HotValueSkin.anchoredPosition3D;

        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_3, "热" + value);
        // The text is 热 followed by the value, in the TEXT_ANI_3 style, and completion goes
        // through the experience handler.
        PlayAnimation(rectTransform, 1, aniText, OnTweenExpAnimationComplete);
    }

    void TweenForWindSoulAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        // A zero value shows nothing. Because value is unsigned, every value that passes this
        // check is positive.
        if (value == 0)
            return;
        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", WindSoulSkin) as RectTransform;
        rectTransform.SetParent(m_Canvas_WindSoul, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = WindSoulSkin.localScale;
        rectTransform.anchoredPosition3D = WindSoulSkin.anchoredPosition3D;
        if (value > 0)
        {
            // The text is 风+ followed by the value, for example 风+5.
            string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_2, "风+" + value);
            PlayAnimation(rectTransform, 1, aniText, OnTweenExpAnimationComplete);
        }

    }


    void TweenForShieldAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + 100;
        screenPos.z = 0;
        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", MasterHitSkin) as RectTransform;
        // The copy is named after uuid and parented to the panel itself rather than to one of the
        // canvases.
        rectTransform.gameObject.name = uuid;
        rectTransform.SetParent(transform, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = MasterHitSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;

        var percent = GameCommand.GetShieldPrecent();
        // With a value of 300 and a percent of 15 the text reads 300(吸15%).
        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_7, string.Format("{0}({1}%)",value , "吸" + percent));
        PlayAnimation(rectTransform, 1, aniText, OnAnimationComplete);
    }

    void TweenForOtherShieldAnimation(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        Vector3 screenPos = Singleton<CameraManager>.Instance.main.WorldToScreenPoint(position);
        screenPos.x = screenPos.x * SCREEN_WIDTH / Screen.width;
        screenPos.y = screenPos.y * SCREEN_HEIGHT / Screen.height + 80;
        screenPos.z = 0; 
        RectTransform rectTransform = SingletonMono<PoolManager>.Instance.Create("TextAnimationPanel", XiShowSkin) as RectTransform;
        // The copy is named after uuid, and it always shows only 吸 in the TEXT_ANI_8 style,
        // whatever the value.
        rectTransform.gameObject.name = uuid;
        rectTransform.SetParent(m_Canvas_XiShou, false);
        rectTransform.gameObject.SetActive(true);
        rectTransform.localScale = XiShowSkin.localScale;
        rectTransform.anchoredPosition3D = screenPos;

        var percent = GameCommand.GetShieldPrecent();
        string aniText = TextAnimationUtil.GetAniText(TextAnimationUtil.ETextAni.TEXT_ANI_8, "吸");
        PlayAnimation(rectTransform, 1, aniText, OnAnimationComplete);
    }

    void OnAnimationComplete(UITweenerBase tween)
    {
        // Callbacks are cleared first because PlayAnimation adds the callback again each time a
        // pooled copy is reused. Without this step, a reused copy would run the callback once for
        // every earlier use.
        tween.RemoveAllOnFinished();
        // The tweener sits on the Tween child, so its parent is the pooled copy that gets
        // returned.
        SingletonMono<PoolManager>.Instance.ReturnToPool("TextAnimationPanel", tween.transform.parent);
        // One entry is removed per finished popup of any kind, and only while the queue is not
        // empty, so the count never goes below zero.
        if (expTransQueue.Count > 0)
        {
            expTransQueue.Dequeue();
        }
    }

    void OnTweenExpAnimationComplete(UITweenerBase tween)
    {
        OnAnimationComplete(tween);
    }

    void PlayAnimation(Transform transform, int direction, string value, UnityAction<UITweenerBase> callback)
    {
        // Each template needs a child named Tween that carries the tweeners and a Text. The
        // parameter named transform hides the panel's own transform inside this method.
        Transform tween = transform.Find("Tween");

        UITweenerBase[] tweeners = tween.GetComponents<UITweenerBase>();
        for (int i = 0; i < tweeners.Length; ++i)
        {
            UITweenerBase temp = tweeners[i];
            if (i == 0)
            {
                // Only the first tweener gets the callback, so the copy is returned to the pool
                // once per play.
                temp.AddOnFinished(callback);
            }
            // Every caller in this class passes 1 as the direction.
            temp.SetCurveDir(direction);
            // Resetting before PlayForward restarts a reused pooled copy from its first frame
            // instead of its last state.
            temp.ResetToBeginning();
            temp.PlayForward();
        }

        Text text = tween.GetComponent<Text>();
        // The text is set after the tweens start and replaces whatever a previous use of this copy
        // showed.
        text.text = value.ToString();
    }
}
