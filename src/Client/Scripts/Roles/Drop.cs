/*
 * Shows a dropped object and lets it be collected. CreateBody chooses the prefab: dropType 1 reads
 * item config, with a "_s" model for money under 1000, other types read drop config, and missing
 * config falls back to Drops/0.prefab. Special drops (dropType 4) load at once and lose their
 * canvas logic. Others wait a random delay, show a box playing "ui_show", then after 0.4 s swap
 * the box for the real model. Once loaded, the body gets a trigger raising REACH_DROP with this
 * drop. CollectAnimation tweens the drop to the player and then destroys it.
 */
using UnityEngine;
using XLua;
using UGUI;

[Hotfix, LuaCallCSharp]
public class Drop : Role
{
    public Drop()
    {
        roleType = 6;
    }

    //掉落物配置
    public ConfigItemStruct cfg { get; set; }

    /// <summary>
    /// Typed view of roleData; the cast throws if roleData holds another type.
    /// </summary>
    public DropStruct dropData
    {
        get { return (DropStruct)roleData; }
        set { roleData = value; }
    }

    /// <summary>
    /// Copied from dropData in CreateBody; types 1 and 4 take their own branches.
    /// </summary>
    private int dropType = 0;

    //金钱
    private bool isMoney = false;

    //宝箱
    private Transform dropBox;

    //动画
    private Tween3DPosition tween;

    // 初始化场景物体逻辑
    protected override void OnInit()
    {
        canvasLogic = new CanvasNormalLogic();
        AddLogic(3, canvasLogic);
    }

    // 更新
    protected override void OnUpdate(float deltaTime)
    {
        if (Global.mapID == 9201)
        {
            return;
        }

        // Type 1 drops copy the camera rotation every frame, so they keep facing the camera.
        if (body && dropType == 1)
        {
            body.rotation = CameraManager.Instance.main.transform.rotation;
        }
    }

    // 创建自己
    public override void CreateBody()
    {
        this.dropType = dropData.dropType;
        if (dropType == 1)
        {
            this.cfg = ConfigUtil.Get<ConfigItemStruct>(roleData.id.ToString());
            if (this.cfg == null)
            {
                this.modelUrl = "Drops/0.prefab";
            }
            else
            {
                // Money is main_class 3 with sub_class 3. Example: model_id 50 with amount 200
                // loads Drops/50_s.prefab, while amount 1000 loads Drops/50.prefab.
                isMoney = (cfg.main_class == 3) && (cfg.sub_class == 3);
                // 金钱特殊处理，是否小荷叶钱状态
                if ((cfg.main_class == 3) && (cfg.sub_class == 3) && (dropData.amount < 1000))
                {
                    this.modelUrl = string.Format("Drops/{0}_s.prefab", cfg.model_id);
                }
                else
                {
                    this.modelUrl = string.Format("Drops/{0}.prefab", cfg.model_id);
                }
            }
        }
        else
        {
            this.cfg = ConfigUtil.Get<ConfigDropStruct>(roleData.id.ToString());
            if (this.cfg == null)
            {
                this.modelUrl = "Drops/0.prefab";
            }
            else
            {
                this.modelUrl = string.Format("Drops/{0}.prefab", (this.cfg as ConfigDropStruct).res_name);
            }
        }
        // Special drops check that the prefab exists, fall back to Drops/0.prefab, and skip the
        // box animation.
        if (this.IsSpecial())
        {
            bool existPrefab = ResourceManager.Exists(this.modelUrl);
            if (existPrefab)
            {
                this.LoadOrCreate(this.modelUrl, DEFAULT_URL);
            }
            else
            {
                this.modelUrl = "Drops/0.prefab";
                this.LoadOrCreate(this.modelUrl, DEFAULT_URL);
            }
            this.RemoveLogic(3);
            this.canvasLogic = null;
        }
        else
        {
            // 延迟播放动画
            float rate = Random.Range(0, 15) * 0.1f;
            SingletonMono<TimeManager>.Instance.AddDelay("DropDelay", rate, PlayBoxAnimation, 1);
        }
    }

    private void PlayBoxAnimation(params object[] args)
    {
        string dropBoxUrl = "Drops/prop_caiji_009.prefab";
        // The box is loaded synchronously and parented under this drop, so it is ready before the
        // animator parameter is set.
        GameObject boxObject = AssetLoader.LoadGameObject(dropBoxUrl, null, AssetLoadPriority.Sync);
        dropBox = boxObject.transform;
        dropBox.name = "DropBox";
        ObjectUtil.SetParent(dropBox, transform, false);

        // 播放宝箱动作
        Animator ani = dropBox.GetComponent<Animator>();
        if (ani)
        {
            ani.SetInteger("action", ActionType.GetActionNumber("ui_show"));
        }

        // 延迟播放动作
        SingletonMono<TimeManager>.Instance.AddDelay("DropDelay2", 0.4f, ShowActualModel, 1);
    }

    private void ShowActualModel(params object[] args)
    {
        // The box is destroyed before the real model loads, so the two are not shown together.
        Object.Destroy(dropBox.gameObject);
        this.LoadOrCreate(this.modelUrl, DEFAULT_URL);
    }

    protected override void BodyLoadedComplete()
    {
        //品质特效
        if ((cfg != null) && (cfg.quality > 3))
        {
            string effName = "Scenes/DROP_00" + cfg.quality;
            SingletonMono<EffectManager>.Instance.PlayEffect(effName, transform);
        }
        // The trigger's param is this drop, so whatever handles REACH_DROP receives the drop
        // itself.
        body.GetOrAddComponent<BoxTrigger>().eventType = GlobalEvent.Get("REACH_DROP");
        body.GetComponent<BoxTrigger>().param = this;
        base.BodyLoadedComplete();
        if (!IsSpecial())
        {
            this.rotation = Quaternion.Euler(0, Random.Range(0, 180), 0);
            this.OnAddToScene();
        }
    }
    public override void OnAddToScene()
    {
        // Returns without adding while no body is loaded; for non-special drops,
        // BodyLoadedComplete calls this again once the body exists.
        if (body == null)
        {
            return;
        }
        base.OnAddToScene();
        if (dropType == 4)
        {
            var drop = ConfigUtil.Get<ConfigDropStruct>(roleData.id.ToString());
            if (drop.loot_id == 1)
            {
                //赛车道具初始化
                body.rotation = ConfigUtil.GetKartingNodeRotation(position);
            }
        }
    }

    //特殊掉落物
    private bool IsSpecial()
    {
        if (dropType == 4)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 播放收集动画
    /// </summary>
    public void CollectAnimation()
    {
        Role master = RoleManager.Instance.master;
        if (master == null)
        {
            return;
        }

        // The target is the player's position at call time; the 0.3 s ease-in tween does not
        // follow later movement.
        tween = transform.gameObject.GetOrAddComponent<Tween3DPosition>();
        tween.duration = 0.3f;
        tween.from = position;
        tween.to = master.position;
        tween.localPositionSpace = true;
        tween.method = UITweenerBase.Method.EaseIn;
        tween.AddOnFinished(PlayComplete);
        tween.PlayForward();
    }

    private void PlayComplete(UITweenerBase tween)
    {
        // The drop is removed from the scene before its GameObject is destroyed.
        OnRemoveFromScene();
        Object.Destroy(this.gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Pending box and model delays are cancelled, so they cannot fire on a destroyed drop;
        // this is skipped while the application quits.
        if (!Global.isApplicationQuit)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(PlayBoxAnimation);
            SingletonMono<TimeManager>.Instance.RemoveDelay(ShowActualModel);
        }
    }
}
