/*
 * Represents a monster whose model, scale, sounds, effects and boss behaviour come from a
 * ConfigMonsterStruct looked up by roleData.id. CreateBody builds a prefab path from the config,
 * and LoadOrCreate either takes a cached asset through the pool after a random delay or loads it
 * asynchronously. Both paths end in OnResLoaded and then BodyLoadedComplete, which scales the
 * body, sets layers and effects, and may start the boss camera story when the spawn is recent
 * enough. Bosses also play random config sounds on a 30-second timer that OnDestroy removes.
 */
using UnityEngine;
using System.Collections;
using XLua;

/**
 * 
 * 怪物类
 * 负责怪物模型、动作、属性、技能等
 * 
 **/
[LuaCallCSharp]
[Hotfix(XLua.HotfixFlag.Stateless)]
public class Monster : Role
{
    #region 地图怪物数据
    public bool isBoss
    {
        get;
        set;
    }

    /// <summary>
    /// Set by CreateBody. Most members later read it without a null check, so CreateBody has to
    /// succeed first.
    /// </summary>
    public ConfigMonsterStruct cfg
    {
        get;
        set;
    }
    #endregion

    #region 控制Rotation属性稍有延时

    /// <summary>
    /// 在此时间戳内锁定Rotation属性的赋值操作
    /// </summary>
    public uint rotationLockTime = 0;
    #endregion
    public Monster()
        : base()
    {
        roleType = 2;
        controller = new NormalController(this);
        isNeedShadow = true;
    }

    #region 初始化及逻辑相关
    protected override void OnInit()
    {
        AddLogic(3, canvasLogic = new CanvasMonsterLogic());
        AddLogic(0, moveLogic = new MoveLogic());
        AddLogic(2, skillLogic = new SkillLogic());
    }

    public override void OnAddToScene()
    {
        // A boss that is not in a storing action is forced to Idle before its logic modules join
        // the scene.
        if (isBoss && !ActionType.IsStoring(currentAction))
        {
            Idle();
        }
        for (int i = 0; i < _logicCount; ++i)
        {
            logics[i].AddToScene();
        }

        if (isBoss && cfg.sound != null && cfg.sound.Length > 0)
        {
            soundUrl = GetRandomSound();
            PlaySound(soundUrl);
            // After the first sound, RandomSound is registered on a 30-second delay with repeat
            // count 0.
            SingletonMono<TimeManager>.Instance.AddDelay("Monster.OnAddToScene", 30f, RandomSound, 0);
        }
        // A boss with a camera animation not yet recorded in playedBossStoryRoleDic stops hanging
        // and sets forceIdle, unless FightingTickPanel is showing.
        if (isBoss && cfg.cameraAnimation > 0 && !Global.playedBossStoryRoleDic.ContainsKey(uuid)
            && !Singleton<UIManager>.Instance.IsShow("FightingTickPanel"))
        {
            RoleUtil.StopHang();
            Global.forceIdle = true;
        }
    }
    #endregion

    #region 攻击及受击
    public override bool Strike()
    {
        // Monsters with this config id never enter the strike state.
        if (cfg.id == 20715001)
        {
            return false;
        }
        return TryChangeBehaviourAndPlayAction((int)BehaviourEnum.BE_STRIKE, "hit");
    }
    #endregion

    #region 吸取
    public bool Adsorption(Vector3 target)
    {
        // Pulls the monster toward target through the move module's Rush, and always reports true.
        moveLogic.Call("Rush", target, 0);
        return true;
    }
    #endregion

    #region 声音
    private string soundUrl = string.Empty;
    private void RandomSound(params object[] args)
    {
        // Random.Range(0, 10) yields 0 to 9, so values 0 to 5 pass: a sound plays on 6 of every 10
        // calls.
        if (UnityEngine.Random.Range(0, 10) <= 5)
        {
            soundUrl = GetRandomSound();
            PlaySound(soundUrl);
        }
    }
    public void PlaySound(string url)
    {
        SingletonMono<AudioManager>.Instance.Play(url);
    }
    private string GetRandomSound()
    {
        int length = cfg.sound.Length;
        // The integer Range excludes its upper bound, so i lies in 0..length-1. An empty sound
        // array would fail here, but OnAddToScene schedules sounds only when the array is
        // non-empty.
        int i = UnityEngine.Random.Range(0, length);
        return cfg.sound[i];
    }
    #endregion

    #region 死亡
    public override bool Dead()
    {
        if (CheckRestrict((int)BehaviourEnum.BE_DIE))
        {
            behaviour = (int)BehaviourEnum.BE_DIE;
            PlayAction("die");
            if (!isBoss)
            {
                // Ordinary monsters drop slot 3, the canvas module added in OnInit, when they die.
                // Bosses keep it.
                RemoveLogic(3);
            }
            if (!string.IsNullOrEmpty(cfg.dead_effect))
            {
                Transform effTrans = SingletonMono<EffectManager>.Instance.PlayEffect(cfg.dead_effect, body, 0f);
                ObjectUtil.SetLayer(effTrans.gameObject, (int)LayerEnum.Effect);
            }
            return true;
        }
        return false;
    }
    #endregion

    #region 加载
    public override void CreateBody()
    {
        cfg = ConfigUtil.Get<ConfigMonsterStruct>(roleData.id.ToString());
        if (cfg == null)
        {
            Debug.LogError("怪物配置不存在：" + roleData.id);
            return;
        }
        isBoss = (cfg.boss_flag == 1);
        if (isBoss)
        {
            isDisabled = false;
        }

        // Picks the prefab path from model_id. For example, "Type-Model" gives modelName
        // "Type/Model" and modelUrl "Type/Model.prefab" with a runtime controller. Otherwise a
        // boss gets "Boss/{id}.prefab", an id containing '/' is used as "{id}.prefab", and the
        // rest get "Monsters/{id}.prefab".
        string[] strs = cfg.model_id.Split('-');
        if (strs.Length > 1)
        {
            //动态Controller
            isRuntimeAnimatorController = true;
            modelName = strs[0] + "/" + strs[1];//ModelName: 怪物类型/模型
            modelUrl = strs[0] + "/" + "{0}.prefab";
            modelUrl = string.Format(modelUrl, strs[1]);
            //加载完后后会设置RuntimeController
        }
        else if (isBoss)
        {
            modelUrl = string.Format("Boss/{0}.prefab", cfg.model_id);
        }
        else if (cfg.model_id.Contains("/"))
        {
            modelUrl = string.Format("{0}.prefab", cfg.model_id);
        }
        else
        {
            modelUrl = string.Format("Monsters/{0}.prefab", cfg.model_id);
        }
        LoadOrCreate(modelUrl, "Monsters/Default.prefab");
    }

    public override void LoadOrCreate(string url, string defaultUrl = "Characters/Default.prefab")
    {
        modelUrl = url;
        if (body == null)
        {
            // An empty placeholder Body exists at once, so later code has a transform to rotate
            // and parent to before the model arrives.
            body = new GameObject().transform;
            body.name = "Body";
            ObjectUtil.SetParent(body, transform, false);
        }
        // A disabled monster gets only a shadow and loads no model. The bodyDisable setter loads
        // it later.
        if (isDisabled)
        {
            if (shadow == null)
            {
                CreateShadow();
            }
            return;
        }

        isLoadBody = true;

        //去缓存
        GameObject cache = AssetLoader.GetCache<GameObject>(modelUrl);
        // On a cache miss, the asset loads asynchronously and calls back into OnResLoaded. On a
        // hit, the pool creates the instance inside the coroutine below.
        if (cache == null)
        {
            AssetLoader.LoadGameObject(modelUrl, OnResLoaded, AssetLoadPriority.Mid);
            return;
        }
        //使用协程
        StartCoroutine(ResLoadedAsync(cache));
    }

    private bool isLoadBody = false;
    private IEnumerator ResLoadedAsync(GameObject cache)
    {
        // Waits 1 to 29 frames, since the integer Range excludes 30, so monsters created together
        // are instantiated on different frames. It stops if the monster or its body is destroyed
        // in the meantime.
        int frame = Random.Range(1, 30);
        for (int i = 0; i < frame; ++i)
        {
            yield return null;
        }
        if (this == null
            || body == null)
        {
            yield break;
        }
        Transform model = SingletonMono<PoolManager>.Instance.Create("Monster", cache.transform, modelUrl);
        OnResLoaded(true, model.gameObject);
    }

    protected override void OnResLoaded(bool isOk, Object asset, object customParam = null)
    {

        if (!isOk || asset == null)
        {
            return;
        }
        Transform newBody = (asset as GameObject).transform;
        newBody.SetParent(transform, false);

        newBody.localPosition = Vector3.zero;
        newBody.name = "Body";
        // The new model takes over the old body's facing, and the old body, or the placeholder, is
        // destroyed.
        if (body != null)
        {
            // 沿用之前Body的朝向
            newBody.localRotation = body.transform.localRotation;
            Destroy(body.gameObject);
        }

        body = newBody;
        BodyLoadedComplete();
    }

    protected override void BodyLoadedComplete()
    {
        // Scale is twice model_size, so a model_size of 0.5 gives a scale of 1. It is set before
        // the base completion runs.
        body.localScale = Vector3.one * cfg.model_size * 2;

        base.BodyLoadedComplete();
        if (isRuntimeAnimatorController)
        {
            // A runtime controller maps both "idle" and "Exit" to the idle clip.
            SetRuntimeController("idle", "idle");
            SetRuntimeController("Exit", "idle");
        }
        if (animator != null && behaviour == (int)BehaviourEnum.BE_MOVE)
        {
            PlayAction("run");
        }
        SingletonMono<EffectManager>.Instance.PlayRoleEffect(body);
        // 这里服务器给了怪物刷新时间戳，做个机制，怪物刷新的时候，超过Story1时间的将不会播放动画
        int hasBornSecond = (int)(SingletonMono<TimeManager>.Instance.serverTime - roleData.monsterBornTimestamp);
        // Negative spawn ages are clamped to 0. For example, serverTime 1000 and stamp 1003 give
        // -3, which becomes 0, so a boss that is not yet born counts as just born.
        hasBornSecond = hasBornSecond < 0 ? 0 : hasBornSecond;
        if (isBoss && cfg.cameraAnimation > 0 && !Global.playedBossStoryRoleDic.ContainsKey(uuid))
        {
            // The camera story plays only while the spawn age fits within the story1 clip length.
            // Otherwise forceIdle is released and hanging restarts.
            if (hasBornSecond >= 0 && hasBornSecond <= GetStory1Second())
            {
                if (!Singleton<UIManager>.Instance.IsShow("FightingTickPanel"))
                {
                    RoleUtil.StopHang();
                    SingletonMono<AnimationCameraManager>.Instance.PlayCamera(this, RoleUtil.OnEndAnimationCamera);
                }
                else
                {
                    SetVisible(false);
                    Global.forceIdle = false;
                }
            }
            else
            {
                Global.forceIdle = false;
                Debug.LogError("hasBornSecond  " + hasBornSecond
                    + "   stamp =" + roleData.monsterBornTimestamp + "  serverTime " + SingletonMono<TimeManager>.Instance.serverTime);
                RoleUtil.StartHang(false);
            }
        }

        // The Monster layer is applied only on maps where monsters are not disabled, but bosses
        // always get it.
        if (Singleton<RoleManager>.Instance.curMapInfo.is_monster_disabled == 0 || this.isBoss)
        {
            bodyLayerIndex = (int)LayerEnum.Monster;
            ObjectUtil.SetLayer(transform.gameObject, (int)LayerEnum.Monster);
        }

        // 出生特效
        if (!string.IsNullOrEmpty(cfg.born_effect))
        {
            Transform effTrans = SingletonMono<EffectManager>.Instance.PlayEffect(cfg.born_effect, body, 0.5f);
            ObjectUtil.SetLayer(effTrans.gameObject, (int)LayerEnum.Effect);
        }
    }
    public float GetStory1Second()
    {
        float length = 0;
        // Returns the length of the last clip named "story1", or 0 when there is none.
        AnimationClip[] clips = animator.runtimeAnimatorController.animationClips;
        for (int i = 0; i < clips.Length; ++i)
        {
            if (clips[i].name == "story1")
            {
                length = clips[i].length;
            }
        }
        return length;
    }

    #endregion
    public Vector3 GetClosestPoint(Vector3 target)
    {
        // Caps the point at model_size + 1 from this monster. With model_size 1.5, a target 10
        // units away yields the point 2.5 units along the direction to it, while a target 2 units
        // away is returned unchanged.
        Vector3 dir = target - position;
        if (dir.magnitude > cfg.model_size + CLOSEST_DISTANCE)
        {
            return position + dir.normalized * (cfg.model_size + CLOSEST_DISTANCE);

        }
        else
        {
            return target;
        }
    }
    private const int CLOSEST_DISTANCE = 1;

    #region 控制boss是否显示
    public override bool bodyDisable
    {
        set
        {
            // Acts only when the active state really changes. The canvas is then told the new
            // state, and a moving monster resumes its run animation when shown.
            if (body != null
                && body.gameObject.activeSelf != value)
            {
                body.gameObject.SetActive(value);

                canvasLogic.Call("SetCanvasDisabled", bodyDisable);
                if (value
                && animator != null
                && behaviour == (int)BehaviourEnum.BE_MOVE)
                {
                    PlayAction("run");
                }
            }
            // Showing a monster that has no animator and no load in progress starts the deferred
            // model load.
            if (value && animator == null && !isLoadBody)
            {
                LoadOrCreate(modelUrl, "Monsters/Default.prefab");
            }
        }
        get
        {
            return body != null && body.gameObject.activeSelf;
        }
    }
    #endregion

    #region 
    public override Quaternion rotation
    {
        get
        {
            return body.localRotation;
        }
        set
        {
            // For a boss with force_rotation set to 1, only the first assignment gets past this
            // gate, and every later one returns here.
            if (isBoss && cfg.force_rotation == 1)
            {
                if (isForce)
                {
                    return;
                }
                isForce = true;
            }
            //延时旋转和死亡打架
            if (rotationLockTime == 0
                || SingletonMono<TimeManager>.Instance.serverTime >= rotationLockTime)
            {
                body.localRotation = value;
            }
        }
    }
    private bool isForce = false;
    #endregion

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // When the application is not quitting, the repeating sound timer and current sound are
        // stopped, and the load and rotation-lock state are reset.
        if (!Global.isApplicationQuit)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(RandomSound);
            SingletonMono<AudioManager>.Instance.Stop(soundUrl);
            isLoadBody = false;
            rotationLockTime = 0;
        }

    }
}
