/*
 * Keeps a talisman model orbiting its player. For the local master character in auto-fight, it
 * also fires a chained lightning skill every few seconds at the selected target and up to two
 * nearby enemies. Once the body is loaded, OnUpdate runs MoveHandler then AttackHandler each
 * frame. Orbiting stops while attacking or once rotationTime runs out, and RandomTime refills that
 * time. AttackHandler sends the skill to the server and plays it locally through UseSkill, which
 * sets attacking until skillCom stops the effects one second later. ChangeTalisman loads the model
 * from config, and OnExit cancels pending delays and destroys the body.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

//法宝逻辑相关(被动跟随攻击)
[LuaCallCSharp]
[Hotfix]
public class TalismanLogic : RoleLogic
{
    //跟随距离
    private const float FOLLOW_DISTANCE = 1.5f;

    //跟随人转圈时间10s
    private const float CIRCLE_TIME = 10;

    //法宝每帧移动角度
    private static float FRAME_ANGLE_INTERVAL;

    /// <summary>
    /// The owning role cast to Player; its position is the orbit centre.
    /// </summary>
    private Player player;

    /// <summary>
    /// The local main character; only a talisman whose player shares this uuid runs attack logic.
    /// </summary>
    private Master master;

    /// <summary>
    /// Id of the talisman currently shown; ChangeTalisman compares it with playerData.talisman to
    /// skip reloading the same model.
    /// </summary>
    private int talismanID;

    //法宝移动角度
    private float angle;

    //法宝跟随时间
    private float rotationTime;

    private ConfigTalismanStruct modelCfg;
    /// <summary>
    /// Base skill id; SysnToServer sends skillID * 1000 + 1, so 8001 goes out as 8001001.
    /// </summary>
    private uint skillID = 8001u;
    private int Skill_CD_INTERVAL = 5;

    private List<Role> enemyList;
    private List<Role> nearby2List;
    private List<ulong> nearby2UUIDList;
    private List<Vector3> allPosList;
    /// <summary>
    /// Effects spawned by the last PlayEffect; skillCom stops every entry.
    /// </summary>
    private List<Transform> effectList;

    //法宝攻击间隔
    private float checkInterval;

    /// <summary>
    /// True from UseSkill until skillCom runs; while set, MoveHandler freezes the orbit.
    /// </summary>
    private bool attacking;

    /// <summary>
    /// Handle of the delayed model load used for non-master talismans; -1 means none is pending.
    /// </summary>
    private int delayLoadOrCreateCoroutine = -1;

    public TalismanLogic()
    {
        logicType = LogicType.Talisman;

        handlers.Add("ChangeTalisman", this.ChangeTalisman);
        handlers.Add("UseSkill", this.UseSkill);
        handlers.Add("SetDisable", this.SetDisable);
        
        // Degrees per frame so that one full circle takes CIRCLE_TIME seconds at the target frame
        // rate, e.g. 360 / 60 / 10 = 0.6 degrees at 60 fps; it is applied per frame, not scaled by
        // deltaTime.
        FRAME_ANGLE_INTERVAL = 360f / Application.targetFrameRate / CIRCLE_TIME;
    }

    protected override void OnInit()
    {
        player = role as Player;
        master = Singleton<RoleManager>.Instance.master;
        
        // Copied once here and checked in BodyLoadedComplete to decide whether to load effects.
        isDisabled = player.isDisabled;

        // Loads the first model and sets the starting angle and follow time, since talismanID
        // starts at 0.
        ChangeTalisman(null);

        // After CIRCLE_TIME seconds RandomTime refills rotationTime if it has run out.
        SingletonMono<TimeManager>.Instance.AddDelay("TalismanLogic.OnInit", CIRCLE_TIME, this.RandomTime, 0);
    }

    protected override void OnUpdate(float deltaTime)
    {
        if (body == null)
        {
            return;
        }

        MoveHandler(deltaTime);

        AttackHandler(deltaTime);
    }

    /// <summary>
    ///移动处理 
    /// </summary>
    private void MoveHandler(float deltaTime)
    {
        //跟随时间到了 或 攻击中 停止跟随
        if (rotationTime <= 0 || attacking)
        {
            return;
        }

        //法宝移动
        body.position = new Vector3(player.position.x + FOLLOW_DISTANCE * Mathf.Sin(angle * Mathf.Deg2Rad), player.position.y + 2f, player.position.z + FOLLOW_DISTANCE * Mathf.Cos(angle * Mathf.Deg2Rad));

        // The position above puts the body 1.5 units from the player on the XZ circle and 2 units
        // up; angle 0 sits on +z, 90 on +x. Angle steps per frame while rotationTime counts down
        // in seconds.
        angle -= FRAME_ANGLE_INTERVAL;
        rotationTime -= deltaTime;
    }

    /// <summary>
    /// 攻击处理 
    /// </summary>
    private void AttackHandler(float deltaTime)
    {
        //非主角 或 坐骑劫持
        if (player.uuid != master.uuid || RoleUtil.IsMountCatch())
        {
            // Talismans of other players, and the master while a mount catch is active, never
            // attack on their own.
            return;
        }

        checkInterval += deltaTime;

        //cd5秒
        if (checkInterval < Skill_CD_INTERVAL)
        {
            return;
        }

        // The timer resets even if the checks below fail, so the next attempt waits another full
        // interval.
        checkInterval = 0;

        bool isAutoFight = master.GetState(RoleState.AUTO_FIGHT);

        if (!isAutoFight)
        {
            return;
        }

        if (master.selectedTarget != null)
        {
            // Squared distance under 64 means the target is within 8 units.
            bool dis = (master.position - master.selectedTarget.position).sqrMagnitude < 64f;

            if (!dis)
            {
                return;
            }

            nearby2List = GetNearByTwoEnemy();
            nearby2UUIDList = new List<ulong>();

            //获取所有的目标uuid
            allPosList = new List<Vector3>();
            // The main target comes first, so the lightning chain goes talisman, main target,
            // nearest, second nearest.
            allPosList.Add((master.selectedTarget as Role).middlePosition);

            int count = nearby2List.Count;

            for (int i = 0; i < count; i++)
            {
                nearby2UUIDList.Add(nearby2List[i].uuid);
                allPosList.Add(nearby2List[i].middlePosition);
            }

            //同步动作到服务器
            SysnToServer(skillID, master.selectedTarget.uuid, nearby2UUIDList, new Proto.tagPositionData()
            {
                posX = master.selectedTarget.position.x,
                posY = master.selectedTarget.position.z
            });

            // The server gets the main target's x and z as posX and posY before the effect is
            // played locally.
            UseSkill(allPosList);
        }
    }

    private object UseSkill(params object[] args)
    {
        // args[0] must be a List<Vector3>; PlayEffect inserts into this same list.
        List<Vector3> targetPosList = args[0] as List<Vector3>;

        // && binds tighter than ||: the local player needs myEffectDisable at 0, while others need
        // effectDisable at 0 and not being disabled.
        bool canShow = player.roleType == RoleType.MY && Singleton<RoleManager>.Instance.myEffectDisable == 0 || player.roleType != RoleType.MY && Singleton<RoleManager>.Instance.effectDisable == 0 && !player.isDisabled;

        if (canShow && this.body != null)
        {
            attacking = true;
            PlayEffect(targetPosList);
        }

        return true;
    }

    /// <summary>
    /// 播放特效 
    /// </summary>
    private void PlayEffect(List<Vector3> targetPosList)
    {
        if (this.body == null)
        {
            return;
        }

        effectList = new List<Transform>();

        //特效
        string egName = "fight_fabaoskill_01";
        string egUrl = string.Format("Skill/{0}", egName);

        //法宝位置
        Vector3 firstPos = body.position;
        firstPos.y += 1f;

        // Prepending the talisman position makes every consecutive pair one bolt.
        targetPosList.Insert(0, firstPos);

        // With the main target and two nearby enemies the list holds 4 positions, so 3 bolts are
        // spawned.
        int count = targetPosList.Count;

        //列表中目标间加入闪电特效
        for (int idx = 0; idx < count; idx++)
        {
            if (idx < (count - 1))
            {
                Vector3 curPos;

                //使用法宝位置
                if (idx == 0)
                {
                    curPos = targetPosList[idx];
                }
                //取目标位置
                else
                {
                    curPos = targetPosList[idx];
                }

                Vector3 nextPos = targetPosList[idx + 1];

                Transform effect = SingletonMono<EffectManager>.Instance.PlayEffect(egUrl, curPos, Quaternion.identity);

                //设置缩放
                SetEffectScale(effect, Vector3.Distance(curPos, nextPos) * 0.7f);

                // Aims the bolt from its start point toward the next target.
                effect.LookAt(nextPos);

                effectList.Add(effect);

                if (isMaster)
                {
                    ObjectUtil.SetLayer(effect.gameObject, 15);
                }
            }
        }

        // One second later skillCom stops these effects and resumes orbiting.
        SingletonMono<TimeManager>.Instance.AddDelay("TalismanLogic.PlayEffect", 1f, this.skillCom, 1);
    }

    /// <summary>
    /// 设置特效缩放 
    /// </summary>
    private void SetEffectScale(Transform effect, float value)
    {
        // Only the children of a child named "leidian" are scaled along y; without it the effect
        // keeps its size.
        Transform parent = effect.transform.Find("leidian");

        if (parent == null)
        {
            return;
        }

        int count = parent.childCount;

        for (int i = 0; i < count; i++)
        {
            Transform child = parent.GetChild(i);

            child.localScale = new Vector3(1f, value, 1f);
        }
    }

    /// <summary>
    /// Runs on the delay set in PlayEffect.
    /// </summary>
    private void skillCom(params object[] param)
    {
        attacking = false;

        int count = effectList.Count;

        for (int i = 0; i < count; i++)
        {
            SingletonMono<EffectManager>.Instance.StopEffect(effectList[i]);
        }
    }

    /// <summary>
    /// 发送技能动作到服务器 
    /// </summary>
    private void SysnToServer(uint skillID, ulong mainTargetGuid, List<ulong> otherTargetGuids, Proto.tagPositionData targetPos)
    {
        // Packs the skill with the main target, the extra targets and the target position, then
        // sends it on the main connection.
        Proto.UserProto003001 pro = new Proto.UserProto003001();

        //技能固定尾数是001
        pro.skillID = skillID * 1000 + 1;

        //主要攻击目标
        pro.mainTargetGuid = mainTargetGuid;

        //其他最近目标
        pro.otherTargetGuids = otherTargetGuids;

        pro.targetPos = targetPos;

        Singleton<ConnectionManager>.Instance.main.Send(pro);
    }

    /// <summary> 
    /// 获取附近最近的两个目标
    /// </summary>
    private List<Role> GetNearByTwoEnemy()
    {
        List<Role> nearByList = new List<Role>();

        enemyList = Singleton<RoleManager>.Instance.GetEnemyList();

        //最近距离
        float nearByDist = Mathf.Infinity;

        //第二近的距离
        float nearByDist2 = Mathf.Infinity;

        Role role1 = null;
        Role role2 = null;

        // Keeps the two smallest squared distances to the main target within 8 units, skipping the
        // target itself. A new nearest pushes the previous one into second place, e.g. distances
        // 9, 4, 16 give role1 at 4 and role2 at 9.
        for (int i = 0; i < enemyList.Count; i++)
        {
            //过滤自身
            if (master.selectedTarget.uuid == enemyList[i].uuid)
            {
                continue;
            }

            float dis = (master.selectedTarget.position - enemyList[i].position).sqrMagnitude;

            if (dis > 64f)
            {
                continue;
            }

            if (dis < nearByDist)
            {
                nearByDist2 = nearByDist;
                nearByDist = dis;

                role2 = role1;

                role1 = enemyList[i];
            }
            else if (dis < nearByDist2)
            {
                nearByDist2 = dis;

                role2 = enemyList[i];
            }
        }

        if (role1 != null)
        {
            nearByList.Add(role1);
        }

        if (role2 != null)
        {
            nearByList.Add(role2);
        }

        // Holds zero, one or two roles, nearest first.
        return nearByList;
    }

    /// <summary>
    /// 更换法宝 
    /// </summary>
    private object ChangeTalisman(object param)
    {
        // The same talisman id returns false without reloading.
        if (this.talismanID == player.playerData.talisman)
        {
            return false;
        }

        if (this.body != null)
        {
            GameObject.Destroy(this.body.gameObject);
        }

        string model = string.Empty;

        // Config is keyed by the talisman id as a string; when it is missing the model name stays
        // empty.
        modelCfg = ConfigUtil.GetAdvance<ConfigTalismanStruct>(player.playerData.talisman.ToString());

        if (modelCfg == null)
        {
            Debug.LogError("法宝外显配置找不到" + player.playerData.talisman);
        }
        else
        {
            model = modelCfg.model_id;
        }

        modelUrl = string.Format("Talismans/{0}.prefab", model);

        // The master loads immediately; other players' talismans load after 2.5 seconds.
        if (this.isMaster)
        {
            LoadOrCreate(modelUrl);
        }
        else
        {
            //临时加载
            delayLoadOrCreateCoroutine = SingletonMono<TimeManager>.Instance.AddDelayOnce("TalismanLogic.ChangeTalisman", 2.5f, this.DelayLoadOrCreate);
        }

        // Each change picks a random start angle and a new follow time.
        angle = Random.Range(0, 360);
        RandomTime(null);

        talismanID = player.playerData.talisman;

        return true;
    }

    private void DelayLoadOrCreate(object args)
    {
        // Guards against the logic or its role being gone when the delayed load fires.
        if (this == null || role == null)
        {
            return;
        }

        LoadOrCreate(modelUrl);
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();

        // Effects load one second after the body; for non-master talismans only when not disabled
        // and effects are globally on.
        if (isMaster)
        {
            SingletonMono<TimeManager>.Instance.AddDelay("TalismanLogic.BodyLoadedComplete", 1f, this.DelayLoadEffect, 1);
        }
        else
        {
            //非主角 未被禁用 
            if (!this.isDisabled && Singleton<RoleManager>.Instance.effectDisable == 0)
            {
                SingletonMono<TimeManager>.Instance.AddDelay("TalismanLogic.BodyLoadedComplete", 1f, this.DelayLoadEffect, 1);
            }
        }
    }

    private void DelayLoadEffect(params object[] param)
    {
        StartLoadEffect(modelCfg.model_id);
    }

    private void RandomTime(object param)
    {
        //跟随动作
        if (rotationTime <= 0)
        {
            // The int overload yields whole seconds from 5 to 14, and only when the previous
            // follow time is used up.
            rotationTime = Random.Range(5, 15);
        }
    }

    /// <summary>
    /// 禁用状态 
    /// </summary>
    private object SetDisable(params object[] args)
    {
        // args[0] is the desired active state; the body is only toggled when it differs.
        if (this.body != null && this.body.gameObject.activeSelf != (bool)(args[0]))
        {
            this.body.gameObject.SetActive((bool)(args[0]));
        }

        return true;
    }

    protected override void OnExit()
    {
        // Delay removal is skipped while the application quits.
        if (!Global.isApplicationQuit)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(this.RandomTime);
            SingletonMono<TimeManager>.Instance.RemoveDelay(this.DelayLoadEffect);

            if (delayLoadOrCreateCoroutine != -1)
            {
                SingletonMono<TimeManager>.Instance.RemoveDelay(delayLoadOrCreateCoroutine);
                delayLoadOrCreateCoroutine = -1;
            }
        }

        if (this.body != null)
        {
            GameObject.Destroy(this.body.gameObject);
            this.body = null;
        }

        player = null;
    }
}
