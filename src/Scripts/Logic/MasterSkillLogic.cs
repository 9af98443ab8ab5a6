/*
 * Runs the local player's active skills on the client: availability checks, target choice, the
 * cast request to the server, cooldown bookkeeping and the anger-skill presentation. UseSkillImpl
 * and UseBuffSkill both call CheckAvaliable, then send a UserProto003001, then stamp cdDict and
 * start the button cooldown. cdDict and lastdata are the state shared between casts: cdDict holds
 * each skill's last cast time in milliseconds, and lastdata is the skill whose allow_next_time
 * window gates the next cast. Targeting searches the enemy list, first for a scored main target
 * and then for area targets by the skill's fill_target_type shape.
 */
using Proto;
using XLua;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UGUI;
using System.IO;
using System;

[LuaCallCSharp]
[Hotfix]
public class MasterSkillLogic : PlayerSkillLogic
{
    //最近使用的技能
    private ConfigSkillStruct lastdata = null;

    /// <summary>
    /// Compared against squared distances, so targets within 1.5 units count as "close" in
    /// SearchMainTarget.
    /// </summary>
    private const float DISTANCE_TO_TARGET = 2.25f;

    /// <summary>
    /// Filled by InitCooldownSkin with six slots, one per skill button Item1..Item6 under
    /// MainPanel; SKILL_ITEMS holds the button roots and COOL_DOWN_SKIN holds their Open/Mask
    /// children.
    /// </summary>
    private Transform[] SKILL_ITEMS = null;
    private Transform[] COOL_DOWN_SKIN = null;

    //冷却时间
    private Dictionary<int, float> cdDict = new Dictionary<int, float>();

    public MasterSkillLogic()
    {
        // Registers these methods in the inherited handlers table under string names; the
        // object-returning overloads are the ones reached this way.
        handlers.Add("CheckAvaliable", CheckAvaliable);
        handlers.Add("SearchMainTarget", SearchMainTarget);
        handlers.Add("SearchOtherTargets", SearchOtherTargets);
        handlers.Add("SetCD", SetCD);
        handlers.Add("UseBuffSkill", UseBuffSkill);
    }

    #region 技能

    /// <summary>
    /// When myEffectDisable is 1 the base effect is skipped entirely, but the sound, anger timer
    /// and anger name panel still run so the anger sequence still ends through OnAngerFinished;
    /// only the scene hiding is left out.
    /// </summary>
    protected override bool PlayEffect()
    {
        // 终止动画开始

        if (Singleton<RoleManager>.Instance.myEffectDisable == 1)
        {
            SingletonMono<AudioManager>.Instance.Play(data.sound);
            // 如果处理怒气技能
            if (data.ui_pos == 5)
            {
                float delay = data.effect_time * 0.001f;
                SingletonMono<TimeManager>.Instance.AddDelayOnce("MasterSkillLogic.PlayEffect", delay, OnAngerFinished);
                // 显示怒气技能名
                Singleton<UIManager>.Instance.ShowPanel("SkillPanel_AngerPanel", data.skill_id);

            }
            return true;
        }

        // In the normal path, sound and anger handling happen only if the base effect reports
        // success.
        bool b = base.PlayEffect();
        if (b)
        {
            SingletonMono<AudioManager>.Instance.Play(data.sound);
            // 如果处理怒气技能
            if (data.ui_pos == 5)
            {
                // effect_time is in milliseconds; for example 1200 gives a 1.2 s delay before
                // OnAngerFinished.
                float delay = data.effect_time * 0.001f;
                // 怒气技能，隐藏场景镜头
                Singleton<CameraManager>.Instance.SetSceneVisible(false);
                SingletonMono<TimeManager>.Instance.AddDelayOnce("MasterSkillLogic.PlayEffect", delay, OnAngerFinished);
                // 显示怒气技能名
                Singleton<UIManager>.Instance.ShowPanel("SkillPanel_AngerPanel", data.skill_id);
            }
        }
        return b;
    }

    /// <summary>
    /// First stage after the anger effect: restores the scene camera unless the camera layer is
    /// locked, then waits for the rest of the action. For example, action_play_time 2000 and
    /// effect_time 1200 give a further 0.8 s before AngerFinished.
    /// </summary>
    void OnAngerFinished(object args)
    {
        // 非副本不隐藏怒气技能时摄像机
        if (!Global.isLockMainCameraLayer)
        {
            Singleton<CameraManager>.Instance.SetSceneVisible(true);
        }

        //终止动画恢复
        if (data != null)
        {
            float time = (data.action_play_time - data.effect_time) * 0.001f;
            SingletonMono<TimeManager>.Instance.AddDelayOnce("MasterSkillLogic.OnAngerFinished", time, AngerFinished);
        }
        else
        {
            AngerFinished(null);
        }
    }

    /// <summary>
    /// Second stage: always clears Global.isAngerSkilling, even when the role is already gone, then
    /// lets the Master finish its own anger state.
    /// </summary>
    void AngerFinished(object param)
    {
        Global.isAngerSkilling = false;
        if (this == null || this.role == null)
        {
            return;
        }
        (this.role as Master).OnAngerFinished();
    }

    //使用增益技能
    object UseBuffSkill(params object[] args)
    {
        // args[0] is a skill id whose string form is the config key. The buff is sent with the
        // player's own uuid as the main target and no position.
        ConfigSkillStruct skillCfg = ConfigUtil.Get<ConfigSkillStruct>(args[0].ToString());

        //检测
        if (!CheckAvaliable(skillCfg))
        {
            return false;
        }

        UserProto003001 req = new UserProto003001();
        req.mainTargetGuid = role.uuid;
        // The wire id is skill_id * 1000 + 1; for example skill 12 is sent as 12001.
        req.skillID = (uint)((skillCfg.skill_id)*1000+1);

        Singleton<ConnectionManager>.Instance.main.Send(req);

        //更新CD时间
        if (cdDict.ContainsKey(skillCfg.skill_id))
        {
            cdDict[skillCfg.skill_id] = Time.realtimeSinceStartup * 1000;
        }
        else
        {
            cdDict.Add(skillCfg.skill_id, Time.realtimeSinceStartup * 1000);
        }

        // The cooldown skin is looked up lazily, so it works once MainPanel exists; unlike
        // UseSkillImpl, the button cooldown here is started whatever the ui_pos.
        InitCooldownSkin();
        StartCooldown(skillCfg);

        //更新最近使用的技能
        lastdata = skillCfg;

        return true;
    }

    /// <summary>
    /// Looks up the panel only while the cache is empty. If MainPanel is not found yet, both arrays
    /// stay null and the lookup is retried on the next cast.
    /// </summary>
    void InitCooldownSkin()
    {
        if (COOL_DOWN_SKIN == null)
        {
            var mainPanel = Singleton<UIManager>.Instance.GetPanel("MainPanel");
            if (mainPanel != null)
            {
                SKILL_ITEMS = new Transform[6];
                COOL_DOWN_SKIN = new Transform[6];

                for (int i = 0; i < COOL_DOWN_SKIN.Length; i++)
                {
                    SKILL_ITEMS[i] = mainPanel.transform.Find(string.Format("RightBottom/SkillItems/Item{0}", i + 1));
                    COOL_DOWN_SKIN[i] = mainPanel.transform.Find(string.Format("RightBottom/SkillItems/Item{0}/Open/Mask", i + 1));
                }
            }
        }
    }

    void StartCooldown(ConfigSkillStruct skillCfg)
    {
        // The button index comes from skill data, not from the config. The mask's parent (the Open
        // node) must be active in the hierarchy, or no cooldown visual is created.
        int index = Singleton<DataCenter>.Instance.skillData.GetSkillIndexByID(skillCfg.skill_id);
        if (COOL_DOWN_SKIN != null && COOL_DOWN_SKIN[index].parent.gameObject.activeInHierarchy)
        {
            // cd_time is converted from ms to seconds. The index is passed through so
            // cooldownComplete knows which button to flash.
            CooldownUtil.Create(COOL_DOWN_SKIN[index], skillCfg.cd_time * 0.001f, skillCfg.skill_id.ToString(), cooldownComplete, index);
        }
    }

    protected override bool UseSkillImpl(params object[] args)
    {
        ConfigSkillStruct skillCfg = ConfigUtil.Get<ConfigSkillStruct>(args[0].ToString());

        // Set before the availability check, so a rejected type-9 cast still leaves the flag at
        // true until the next cast or AngerFinished.
        Global.isAngerSkilling = skillCfg.type == 9;

        //检测
        if (!CheckAvaliable(skillCfg))
        {
            return false;
        }

        //释放技能成功

        //技能逻辑
        ulong targetUid = 0;
        // position becomes the cast point sent as posData. targetUid stays 0 unless a selected
        // target is within cast range.
        Vector3 position = Vector3.zero;

        tagPositionData posData = null;
        Master master = role as Master;

        //位置
        Vector3 targetPos = role.position;

        //如果没有主目标，还要进行主目标选择
        if (master.selectedTarget == null)
        {
            // targetPos is the role's own position unless a search runs, in which case it is the
            // best or nearest enemy position, or a point 3 units ahead.
            targetPos = SearchMainTarget(skillCfg);
        }

        //如果没有找到目标
        if (master.selectedTarget == null)
        {
            //如果找不到目标
            if (skillCfg.no_target_cast == 0)
            {
                Singleton<UIManager>.Instance.ShowPanel("ToastPanel", "没有释放目标");
                Log.Debug("没有释放目标");

                return false;
            }
            else
            {
                //如果是突进技能
                //rush skill
                if (skillCfg.action_type == 1)
                {
                    // Rush skill without a target: aims cast_range straight ahead and lets
                    // Master.Rush return the point actually reached.
                    position = role.body.forward * skillCfg.cast_range + role.position;
                    position = master.Rush(position, 0);
                }
                else
                {
                    position = targetPos;
                }

                //如果没有找到目标
                posData = new tagPositionData();
                posData.posX = position.x;
                // The server position is on the ground plane, so world z is sent as posY.
                posData.posY = position.z;
            }
        }
        else
        {
            //如果找到目标
            position = master.selectedTarget.position;

            //如果目标在施放范围外

            //此段代码有问题，只能移动到最大施法范围处，不能构成直线。
            if ((position - master.position).sqrMagnitude > skillCfg.cast_range * skillCfg.cast_range)
            {
                //如果找不到目标
                if (skillCfg.no_target_cast == 0)
                {
                    Singleton<UIManager>.Instance.ShowPanel("ToastPanel", "未到释放距离");
                    Log.Debug("未到释放距离");
                    return false;
                }
                else
                {
                    if (skillCfg.action_type == 1)
                    {
                        // Scales the offset to exactly cast_range along the line to the target.
                        // For example, a target 10 units away with range 6 gives a point 6 units
                        // toward it.
                        position = (position - role.position) * skillCfg.cast_range / (position - role.position).magnitude + role.position;
                    }
                    else
                    {
                        position = targetPos;
                    }

                    if (skillCfg.action_type == 1)
                    {
                        position = master.Rush(position, 0);
                    }

                    posData = new tagPositionData();
                    posData.posX = position.x;
                    posData.posY = position.z;
                }
            }
            else
            {
                //如果目标在施放范围内
                position = MathU.NearestPoint(master.position, position);

                //rush skill
                if (skillCfg.action_type == 1)
                {
                    position = master.Rush(position, 0);
                }

                targetUid = master.selectedTarget.uuid;

                posData = new tagPositionData();
                posData.posX = position.x;
                posData.posY = position.z;
            }
        }


        if (master.selectedTarget != null)
        {
            // Turns the caster toward the selected target before data is replaced and the request
            // is built.
            master.rotation = RoleUtil.GetRotation(master.position, master.selectedTarget.position, master.rotation);
        }

        this.data = skillCfg;

        UserProto003001 req = new UserProto003001();
        req.mainTargetGuid = targetUid;
        req.targetPos = posData;

        //技能范围内其它角色
        if ((data.fill_target_type != 1)  && (data.fill_target_type != 8))
        {
            // Fill types 1 and 8 send no extra targets; SearchOtherTargets would return null for
            // them anyway.
            req.otherTargetGuids = SearchOtherTargets(data);
        }

        req.skillID = (uint)((data.skill_id)*1000+1);

        Singleton<ConnectionManager>.Instance.main.Send(req);

        //更新CD时间
        if (cdDict.ContainsKey(data.skill_id))
        {
            cdDict[data.skill_id] = Time.realtimeSinceStartup * 1000;
        }
        else
        {
            cdDict.Add(data.skill_id, Time.realtimeSinceStartup * 1000);
        }

        // Camera shake runs only when shake_info has entries and shake is not disabled.
        if (data.shake_info != null && data.shake_info.Length > 0 && Singleton<RoleManager>.Instance.shakeDisable == 0)
        {
            Singleton<CameraManager>.Instance.Shake(data.shake_info);
        }

        //和按钮绑定，在SkillLogic里面管理
        if (data.ui_pos != 5)
        {
            InitCooldownSkin();
            StartCooldown(data);
        }

        //更新最近使用的技能
        lastdata = data;

        //等待释放时间
        duration = 0;

        // duration is reset to 0 on each successful cast.
        return true;
    }

    /// <summary>
    /// param[0] is the button index given to CooldownUtil.Create in StartCooldown; the ready flash
    /// is skipped while UI transparency is in progress.
    /// </summary>
    void cooldownComplete(params object[] param)
    {
        if (!Singleton<UIManager>.Instance.IsTransparentizing)
        {
            SingletonMono<EffectManager>.Instance.PlayEffect("UI/GUI_anniu_jinengCD", SKILL_ITEMS[(int)param[0]], 0, false, null, true, 1);
        }
    }

    /// <summary>
    /// 搜索主目标
    /// </summary>
    /// <param name="args"> skillid,需要优化2次查表 </param>
    object SearchMainTarget(params object[] args)
    {
        // The unboxing cast requires args[0] to be a boxed uint; another numeric type throws
        // InvalidCastException.
        uint skillID = (uint)args[0];
        ConfigSkillStruct cfg = ConfigUtil.Get<ConfigSkillStruct>(skillID.ToString());
        return (SearchMainTarget(cfg));
    }

    /// <summary>
    /// Scores every enemy and returns a position to aim at. Only a positive score sets
    /// selectedTarget, so enemies out of cast range (score -sqrDistance) can steer targetPos but
    /// are never selected.
    /// </summary>
    Vector3 SearchMainTarget(ConfigSkillStruct cfg)
    {
        Master master = role as Master;
        //搜索意义在于找出最佳的一个点的位置,然后朝那个方向突进
        //在选择目标的时候，根据全局搜索，然后分段选择以保证距离和面向的评分的准确性。

        float angle = 180;
        if (cfg.fill_target_type == 2)
        {
            // fill_target_params[1] is the full sector angle, so it is halved into a half-angle;
            // other types accept any direction (180).
            angle = cfg.fill_target_params[1] * 0.5f;
        }
        else if(cfg.fill_target_type == 8)
        {
            // Type 8 targets the caster itself.
            master.selectedTarget = master;
            return Vector3.zero;
        }

        var roleList = Singleton<RoleManager>.Instance.GetEnemyList();
        int count = roleList.Count;
        float maxRange = cfg.cast_range * cfg.cast_range;
        float maxScore = float.MinValue;
        Vector3 targetPos = master.position + 3 * master.body.forward.normalized;
        for (int i = 0; i < count; ++i)
        {
            float score;
            Vector3 direction = roleList[i].position - master.position;
            float distance = direction.sqrMagnitude;
            float angleBetween = Vector3.Angle(master.body.forward, direction);
            if (distance <= maxRange)
            {
                if (angleBetween <= angle)
                {
                    if (distance <= DISTANCE_TO_TARGET)
                    {
                        // Close targets score at least 1000 - 2.25 = 997.75, so they always beat
                        // in-angle targets, which score 997.75 minus the angle. For example, an
                        // enemy at squared distance 9 and 20 degrees scores 977.75.
                        score = 1000 - distance;
                    }
                    else
                    {
                        score = 997.75f - angleBetween;
                    }
                }
                else
                {
                    // In range but outside the angle scores 500 - sqrDistance, which is below any
                    // in-angle score.
                    score = 500 - distance;
                }
                if (roleList[i].roleType == (int)TRoleType.RoleType_OtherPlayer)
                {
                    // Other players get +10000, so any in-range player beats any in-range
                    // non-player.
                    score += 10000;
                }
            }
            else
            {
                score = -distance;
            }

            if (score > maxScore)
            {
                maxScore = score;
                if (maxScore > 0)
                {
                    master.selectedTarget = roleList[i];
                }
                // targetPos follows the highest score even when it is negative, so with only far
                // enemies it points at the nearest one.
                targetPos = roleList[i].position;
            }
        }
        return targetPos;
    }

    /// <summary>
    /// 搜索其它目标
    /// </summary>
    /// <param name="args"> targetcfg</param>
    object SearchOtherTargets(params object[] args)
    {
        // A direct cast, so args[0] must already be a ConfigSkillStruct, not an id.
        ConfigSkillStruct cfg = (ConfigSkillStruct)args[0];
        return SearchOtherTargets(cfg);
    }

    /// <summary>
    /// Collects enemy uuids inside the skill's fill shape, in enemy-list order, and returns as soon
    /// as max_target entries are collected. The count is checked after each add, so a max_target of
    /// 0 or less returns after the first match. The caster is RoleManager's master, not this
    /// logic's role.
    /// </summary>
    List<ulong> SearchOtherTargets(ConfigSkillStruct cfg)
    {
        Master master = Singleton<RoleManager>.Instance.master;

        List<ulong> otherTargets = new List<ulong>();

        var roleList = Singleton<RoleManager>.Instance.GetEnemyList();
        int count = roleList.Count;

        if ((cfg.fill_target_type == 1) || (cfg.fill_target_type == 8))
        {
            return null;
        }

        if (cfg.fill_target_type == 2)  // 扇型范围
        {
            // Sector: the squared radius is params[0]², and the half-angle is params[1] / 2 from
            // the caster's forward.
            float range = cfg.fill_target_params[0] * cfg.fill_target_params[0];
            float angle = cfg.fill_target_params[1] * 0.5f;

            for (int i = 0; i < count; ++i)
            {
                Vector3 direction = roleList[i].position - master.position;
                if (direction.sqrMagnitude <= range)
                {
                    float angleBetween = Vector3.Angle(master.body.forward, direction);
                    if (angleBetween <= angle)
                    {
                        otherTargets.Add(roleList[i].uuid);
                        if (otherTargets.Count >= cfg.max_target)
                        {
                            return otherTargets;
                        }
                    }
                }
            }
        }
        else if ((cfg.fill_target_type == 3) || (cfg.fill_target_type == 9) || (cfg.fill_target_type == 4))
        {
            Vector3 center = master.position;
            float distance = 0;
            if (cfg.fill_target_type == 3)
            {
                // Type 3 is a circle of radius params[0] around the caster.
                distance = cfg.fill_target_params[0] * cfg.fill_target_params[0];
            }
            else if (cfg.fill_target_type == 9)
            {
                if (master.selectedTarget == null)
                {
                    // Type 9 centres on the selected target; with none selected it returns an
                    // empty list rather than null.
                    return otherTargets;
                }
                center = master.selectedTarget.position;
                distance = cfg.fill_target_params[0] * cfg.fill_target_params[0];
            }
            else if (cfg.fill_target_type == 4)
            {
                // Type 4 is a circle of radius params[1] centred params[0] units ahead of the
                // caster.
                center = master.position + cfg.fill_target_params[0] * master.body.forward.normalized;
                distance = cfg.fill_target_params[1] * cfg.fill_target_params[1];
            }
            for (int i = 0; i < count; ++i)
            {
                if ((roleList[i].position - center).sqrMagnitude <= distance)
                {
                    otherTargets.Add(roleList[i].uuid);
                    if (otherTargets.Count >= cfg.max_target)
                    {
                        return otherTargets;
                    }
                }
            }


        }
        else if ((cfg.fill_target_type == 5) || (cfg.fill_target_type == 6) || (cfg.fill_target_type == 7))
        {
            // maxDistX is compared with the forward projection and maxDistZ with the sideways one,
            // both squared.
            float maxDistX = 0, maxDistZ = 0;
            Vector3 center = master.position;
            if (cfg.fill_target_type == 5)//以施法者为中心，N*2M长度，M宽度的范围
            {
                maxDistX = cfg.fill_target_params[0] * cfg.fill_target_params[0];
                // Type 5 reaches params[0] forward and params[1] / 2 to each side.
                maxDistZ = cfg.fill_target_params[1] * 0.5f * (cfg.fill_target_params[1] * 0.5f);
            }
            else if (cfg.fill_target_type == 6)//以施法者为中心，N*M长度，M宽度的范围
            {
                // Type 6 reaches params[0] / 2 forward and params[1] / 2 to each side.
                maxDistX = cfg.fill_target_params[0] * 0.5f * (cfg.fill_target_params[0] * 0.5f);
                maxDistZ = cfg.fill_target_params[1] * 0.5f * (cfg.fill_target_params[1] * 0.5f);
            }
            else if (cfg.fill_target_type == 7)//施法者前方D米为中心，N*M长度，M宽度的范围
            {
                // Type 7 centres params[0] ahead, reaching params[1] forward and params[2] / 2 to
                // each side.
                maxDistX = cfg.fill_target_params[1] * cfg.fill_target_params[1];
                maxDistZ = cfg.fill_target_params[2] * 0.5f * (cfg.fill_target_params[2] * 0.5f);
                float centerDist = cfg.fill_target_params[0];
                center = master.position + master.body.forward.normalized * centerDist;
            }
            for (int i = 0; i < count; ++i)
            {
                Vector3 offset = roleList[i].position - center;
                Vector3 offsetZ = Vector3.Project(offset, master.body.forward);
                Vector3 offsetX = Vector3.Project(offset, master.body.right);
                // The positive dot product keeps only roles ahead of the centre along forward, so
                // each box extends forward from its centre.
                if (offsetZ.sqrMagnitude <= maxDistX && offsetX.sqrMagnitude <= maxDistZ && Vector3.Dot(master.body.forward, offsetZ) > 0)
                {
                    otherTargets.Add(roleList[i].uuid);
                    if (otherTargets.Count >= cfg.max_target)
                    {
                        return otherTargets;
                    }
                }
            }
        }
        return otherTargets;
    }

    /// <summary>
    /// 检测技能是否可用
    /// 1. 是否在冷却时间
    /// 2. 是否处于另一个技能硬直状态
    /// </summary>
    /// <param name="cfg"></param>
    /// <returns></returns>
    bool CheckAvaliable(ConfigSkillStruct cfg)
    {
        // Fails while the skill's own cooldown (ms since last cast < cd_time) runs. Then, except
        // for ui_pos 5 skills, it also fails during the previous skill's allow_next_time window.
        if (cdDict.ContainsKey(cfg.skill_id) && (Time.realtimeSinceStartup * 1000 - cdDict[cfg.skill_id]) < cfg.cd_time)
        {
            return false;
        }

        if (cfg.ui_pos != 5 && lastdata != null)
        {
            if (cdDict.ContainsKey(lastdata.skill_id) && (Time.realtimeSinceStartup * 1000 - cdDict[lastdata.skill_id]) < lastdata.allow_next_time)
            {
                return false;
            }
        }

        return true;
    }

    object CheckAvaliable(params object[] args)
    {
        // Handler form returns codes instead of a bool: 4 means in cooldown, 1 means inside the
        // last skill's allow_next_time window, and 0 means ready. Unlike the bool overload, it
        // applies the window to ui_pos 5 skills too.
        uint skillID = (uint)args[0];
        ConfigSkillStruct cfg = ConfigUtil.Get<ConfigSkillStruct>(skillID.ToString());
        if (cdDict.ContainsKey(cfg.skill_id) && (Time.realtimeSinceStartup * 1000 - cdDict[cfg.skill_id]) < cfg.cd_time)
        {
            return 4;
        }

        if (lastdata != null)
        {
            if (cdDict.ContainsKey(lastdata.skill_id) && (Time.realtimeSinceStartup * 1000 - cdDict[lastdata.skill_id]) < lastdata.allow_next_time)
            {
                return 1;
            }
        }

        return 0;
    }

    object SetCD(params object[] args)
    {
        if (args.Length >= 2)
        {
            int skillID = Convert.ToInt32(args[0]);
            int cd = Convert.ToInt32(args[1]);
            //设置技能冷却时间
            ConfigSkillStruct cfg = ConfigUtil.Get<ConfigSkillStruct>(skillID.ToString());

            //要达到点击技能按钮后该技能的实际CD为设定的CD，并非按钮的CD表现恒为最大CD
            if (cdDict.ContainsKey(skillID))
            {
                // Back-dates the cast time so cd ms remain. For example, cd_time 10000 and cd 4000
                // store now - 6000, and the check sees 6000 elapsed with 4000 to go.
                cdDict[skillID] = Time.realtimeSinceStartup * 1000 - (cfg.cd_time - cd);
            }
            else
            {
                cdDict.Add(skillID, Time.realtimeSinceStartup * 1000 - (cfg.cd_time - cd));
            }
        }
        // Returns true even when fewer than two arguments arrive and nothing is set.
        return true;
    }

    #endregion

    /// <summary>
    /// 退出该逻辑
    /// </summary>
    protected override void OnExit()
    {
        base.OnExit();
        lastdata = null;
    }
}
