/*
 * Runs the in-game session layer: it binds server message codes to handlers that create, move,
 * damage, revive and remove roles, and it drives scene changes. A scene change goes through a
 * fixed handshake. The preload-finished event sends the enter request, OnApplyChangeScene tears
 * down or keeps roles and may install the loading module, and OnEnterScene builds the master and
 * markers and later closes loading. A fixed-update timer shares interval fields to send
 * heartbeats, watch reachability, auto-pick drops, adapt quality to FPS and cap visible monsters.
 * Damage numbers from OnSyncHarm are queued and drained two per frame in Update, and Lua modules
 * are started, notified of scene changes and uninstalled alongside.
 */
using Proto;
using UnityEngine;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.GZip;
using System.Collections;
using System;
using XLua;

/// <summary>
/// Exposes the class to Lua calls and marks it for xLua hotfix patching in stateless mode.
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class GameModule : Module, ILifeUpdate
{
    /// <summary>
    /// Main server connection taken in OnInit; it is pumped in Update and closed and nulled in
    /// OnExit.
    /// </summary>
    private SocketConnection connection;
    /// <summary>
    /// Maps protocol code strings to handlers; the same dictionary registers them in OnInit and
    /// unregisters them in OnExit, so it must not be replaced in between.
    /// </summary>
    private Dictionary<string, MessageDelegate> messageEvents;
    private static string CUR_KEY = "GameModule";

    /// <summary>
    /// Scratch role reference shared by nearly every handler; each handler overwrites it, so its
    /// value is only meaningful inside the handler that just set it.
    /// </summary>
    private IRole tmpR;
    /// <summary>
    /// Lets CloseLoadingHandler notify the Java SDK only on the first scene entry of this module
    /// instance.
    /// </summary>
    private bool isFirstEnterScene = true;

    /// <summary>
    /// Makes OnEnterScene call the Lua OnEnterEnd hook once per install; OnExit resets it to false.
    /// </summary>
    private bool hasEnterScene = false;
    /// <summary>
    /// Cached Lua module manager table, filled by LuaModuleInit and cleared in OnExit after
    /// UninstallAll runs.
    /// </summary>
    private LuaTable LuaModuleManager_Instance = null;

    /// <summary>
    /// One pending floating combat text, queued by OnSyncHarm and shown later by Update.
    /// </summary>
    struct StructTextAni
    {
        public uint damageValue;
        public int resultType;
        public Vector3 position;
        public string uuid;
        public int dir;
        public int addtion;
    }

    /// <summary>
    /// Single reused instance filled by GetAniStruct; because it is a struct, each Enqueue stores a
    /// separate copy, so reusing it does not alias queued entries.
    /// </summary>
    private StructTextAni structAniText = new StructTextAni();
    /// <summary>
    /// Pending floating texts; OnSyncHarm stops enqueuing at 60 entries and Update shows at most
    /// two per frame.
    /// </summary>
    private Queue<StructTextAni> aniTextQueue = new Queue<StructTextAni>();



    private ConfigSkillStruct skillCfg;
    /// <summary>
    /// Rebuilt on every chain-type skill in OnSyncSkill and handed to the talisman logic.
    /// </summary>
    private List<Vector3> lightingPosList;
    /// <summary>
    /// Set when a scene change is accepted and again on scene entry; OnSyncHarm reads
    /// same_faction_fight_word from it, so damage packets need a prior scene entry.
    /// </summary>
    private ConfigMapInfoStruct curMapInfo;
    /// <summary>
    /// Scratch holder for the movement entry being handled in OnSyncMove.
    /// </summary>
    private tagProtoSingleObjectMovmentData _objectMovmentData;

    /// <summary>
    /// Caster guid and effect transform of the latest map effect; OnBossDead stops that effect when
    /// the role with this guid dies, and each new map effect overwrites both.
    /// </summary>
    private ulong _bossGuid = 0;
    private Transform _bossTransform = null;
    /// <summary>
    /// Seconds between reachability checks in OnCheckNetwork.
    /// </summary>
    private int NETWORK_CHECK_TIME = 3;
    /// <summary>
    /// Seconds between FPS quality checks; three consecutive failing checks are needed before the
    /// culling panel opens.
    /// </summary>
    private int FPS_CHECK_TIME = 5;
    /// <summary>
    /// Highest level already reported to the SDK; starting at 0 makes the first level seen for
    /// roleType 11 get reported.
    /// </summary>
    private int lastLevel = 0;
    /// <summary>
    /// Cleared by MasterHitCallback.
    /// </summary>
    private bool masterHitting;

    /// <summary>
    /// Scratch holder for the cast result being processed in OnSyncHarm.
    /// </summary>
    private tagProtoSkillCastResult _skillCastResult;


    #region 网络 分帧 计算网络状态
    /// <summary>
    /// Time.time of the last reachability check; compared against NETWORK_CHECK_TIME.
    /// </summary>
    private float networkInterval;
    //发送心跳时间间隔
    private const int HEART_CALL_TIME = 10;
    /// <summary>
    /// Time.time of the last heartbeat send; starting at 0 means the first heartbeat goes out once
    /// Time.time exceeds HEART_CALL_TIME.
    /// </summary>
    private float heartCallInterval;

    //心跳断开了
    private int pingNotBackTime = 0;
    /// <summary>
    /// Time.time captured at the start of each OnCheckNetwork tick and shared by all its interval
    /// checks.
    /// </summary>
    private float currentTime = 0;
    #endregion

    #region 自动拾取
    //检查自动拾取时间
    private const int AUTO_PICK_CHECK_TIME = 2;
    /// <summary>
    /// Time.time of the last auto-pickup scan; not reset by InitInterval.
    /// </summary>
    private float autoPickInterval = 0;
    #endregion

    #region FPS自适应
    /// <summary>
    /// Time.time of the last FPS check, and the count of consecutive checks where CheckFPS returned
    /// false.
    /// </summary>
    private float checkFpsInterval = 0;
    private int sameFpsLevelTime = 0;
    #endregion

    #region 怪物显示检测
    //检查怪物时间
    private const int CHECK_MONSTER_TIME = 1;
    /// <summary>
    /// Time.time of the last monster visibility pass.
    /// </summary>
    private float checkMonsterInterval = 0;

    /// <summary>
    /// Nearby monster list and master cached by CheckMonsterInterval; MonsterDisCompare reads
    /// master, so it must be assigned before the list is sorted.
    /// </summary>
    private List<Role> nearbyMonsters;

    private Master master;
    #endregion

    /// <summary>
    /// Wires handlers and listeners, starts the network timer, boots Lua modules and finally
    /// installs the loading module; OnExit undoes these steps.
    /// </summary>
    protected override void OnInit()
    {
        //初始化网络连接
        connection = ConnectionManager.Instance.main;
        // Each code maps to exactly one handler; Dictionary.Add throws on a duplicate key, so a
        // code can only be listed once.
        messageEvents = new Dictionary<string, MessageDelegate>();
        messageEvents.Add("002002", OnEnterScene);  //进入游戏成功
        messageEvents.Add("002008", OnSyncCreateRoles); //进入场景时一开始生成角色
        messageEvents.Add("002012", OnSyncUpdateRoles);
        messageEvents.Add("003004", OnSyncSkill);   //释放技能
        messageEvents.Add("003006", OnSyncHarm);   //释放技能后伤害
        messageEvents.Add("003024", OnBuff);              //BUFF
        messageEvents.Add("001014", OnTips);              //TIPS
        messageEvents.Add("001044", OnSyncServerTime);  //同步服务器时间
        messageEvents.Add("001048", OnNewDay);      //新的一天
        messageEvents.Add("002024", OnForcePullBack);    //强制拉回
        messageEvents.Add("002028", OnChangeLine);   //切换线路成功
        messageEvents.Add("002034", OnMapEffect);       //地图激光
        messageEvents.Add("003008", OnRelive);       //角色复活
        messageEvents.Add("001012", OnHeartCallback);    //心跳消息
        messageEvents.Add("015100", OnRequestPayCallback);    //请求充值订单回调
        messageEvents.Add("002038", OnJump);       //跳跃技能
        messageEvents.Add("003026", OnBuffDead);        //BUFF致死
        messageEvents.Add("002026", OnForcePosition);       //强制设置
        messageEvents.Add("003038", OnAdsorptionRole);       //吸附角色
        messageEvents.Add("002036", OnSyscName);    //同步名字
        messageEvents.Add("002006", OnApplyChangeScene); //允许进入场景
        messageEvents.Add("003002", OnUseSkillBack);   //技能回应        
        messageEvents.Add("002010", OnSyncRemoveRoles); //移除角色	
        messageEvents.Add("002004", OnSyncMove); //移动
        ProtocolUtil.Register(messageEvents);

        EventManager.Instance.AddEventListener(GlobalEvent.Get("REACH_TELEPORT"), OnRequestTeleport);
        EventManager.Instance.AddEventListener(GlobalEvent.Get("REACH_DROP"), OnRequestPickup);

        //监听场景预加载完成，请求进入场景。
        EventManager.Instance.AddEventListener(GlobalEvent.Get("SCENE_LOADED"), OnPreloadSceneComplete);

        // Resets the heartbeat clock before the fixed-update timer starts, so heartbeats are timed
        // from Time.time zero.
        heartCallInterval = 0;
        // OnCheckNetwork runs on every fixed update and throttles itself with the interval fields;
        // it removes itself when the connection drops or the relogin panel is shown.
        TimeManager.Instance.AddFixedUpdate("OnCheckNetwork", OnCheckNetwork);


        // Lua modules start before the loading module is installed.
        LuaModuleInit();


        ModuleManager.Install(ModuleType.LoadingModule);
    }

    /// <summary>
    /// Loads the Lua module manager on first use, then calls its OnEnterStart with the table as
    /// self on every call.
    /// </summary>
    private void LuaModuleInit()
    {
        if (LuaModuleManager_Instance == null)
        {
            LuaTable LuaTable = XLua.LuaFunction.require("Core/LuaModuleManager");
            LuaModuleManager_Instance = LuaTable.Get<LuaTable>("Instance");
        }
        // Lua methods are fetched as Action<LuaTable> and invoked with the manager table itself,
        // matching a colon-style method call.
        var RootOnEnterStart = LuaModuleManager_Instance.Get<System.Action<LuaTable>>("OnEnterStart");
        RootOnEnterStart(LuaModuleManager_Instance);

    }
    /// <summary>
    /// 预加载完毕			
    /// </summary>
    /// <param name="result"></param>
    void OnPreloadSceneComplete(object result)
    {
        Log.Debug("资源加载完毕请求切换场景");
        var user001 = new UserProto002001();
        user001.prevMapID = Global.prevMapID;
        connection.Send(user001);
    }
    /// <summary>
    /// 允许进入场景	
    /// </summary>
    /// <param name="bc"></param>
    void OnApplyChangeScene(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            Log.Debug("-------------- 允许进入场景，开始加载。。。。。。。。。 --------------");
            Global.isChangingScene = true;
            BubbleManager.Instance.StopBubble();
            // A revive that happened while hanging sets isRelive (see OnRelive); that flag is
            // consumed here so hanging survives this one scene change instead of being stopped.
            if (RoleUtil.isRelive)
            {
                RoleUtil.isRelive = false;
            }
            else
            {
                RoleUtil.StopHang();
            }

            Global.harmTotal = 0;
            Global.ResetManual();
            if (RoleManager.Instance.master != null)
            {
                RoleManager.Instance.master.angryFinishedAction = null;
            }
            // Map 9201 disables clicking and clears the anger-skill flag; OnEnterScene applies the
            // same rule.
            Global.clickable = (Global.mapID != 9201);
            if (Global.mapID == 9201)
            {
                Global.isAngerSkilling = false;
            }

            var user006 = ProtocolUtil.Deserialize<UserProto002006>(bc);
            // A different destination map, or any cross-service move, takes the full scene-change
            // path even when the map id is unchanged.
            if (Global.mapID != user006.descSceneID || Global.isCrossService)
            {
                UIManager.Instance.HideAllPanel();
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("REQUEST_CHANGE_SCENE"));
                Global.playedBossStoryRoleDic.Clear();
                // The previous scene name must be read before Global.mapID is overwritten two
                // lines below.
                string preSceneName = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()).unity_scene;
                curMapInfo = ConfigUtil.Get<ConfigMapInfoStruct>(user006.descSceneID.ToString());
                string unitySceneName = curMapInfo.unity_scene;

                Global.prevMapID = Global.mapID;
                Global.mapID = user006.descSceneID;
                // Evaluated only after Global.mapID holds the destination.
                Global.isMorror = RoleUtil.IsMirrorDungeon();

                // Roles, effects and pools are kept only for a mirror map that reuses the same
                // Unity scene; then every role except the master is removed.
                if (!Global.isMorror || preSceneName != unitySceneName)
                {
                    RoleManager.Instance.RemoveAll();
                    EffectManager.Instance.ReleaseAll();
                    PoolManager.Instance.ReleasePools();
                }
                else
                {
                    RoleManager.Instance.RemoveAllElseMaster();
                }

                Global.isMountUp = false;

                // A different Unity scene or a cross-service move needs the loading module;
                // otherwise the enter request is sent at once through OnPreloadSceneComplete.
                if (unitySceneName != preSceneName || Global.isCrossService)
                {
                    ModuleManager.Install(ModuleType.LoadingModule);
                }
                else
                {
                    OnPreloadSceneComplete(null);
                }
            }
            else
            {
                // Same-map branch: the master is snapped to the destination and plays the
                // drop-down, and ExecuteAutoData runs only after that animation ends.
                CameraManager.Instance.IsActiveMainCamera(true);
                if (RoleManager.Instance.master != null)
                {
                    var p = new Vector3(user006.destPosX, user006.destHeight, user006.destPosY);
                    RoleManager.Instance.master.GetLogic(0).Call("ForcePosition", p);
                    RoleManager.Instance.master.PlayDropDown(delegate ()
                    {
                        RoleManager.Instance.master.GetLogic(0).Call("ExecuteAutoData");
                    });
                }

                // On the same map, the enter request is sent only when the server asks for it with
                // needLoadingScene equal to 1.
                if (user006.needLoadingScene == 1)
                {
                    OnPreloadSceneComplete(null);
                }
            }
            // Dispatched for every successful reply on both branches, after roles and modules have
            // been adjusted.
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("APPLY_CHANGE_SCENE"));
        }
    }

    /// <summary>
    /// 成功进入场景
    /// </summary>
    /// <param name="bc"></param>
    void OnEnterScene(Message bc)
    {
        Log.Debug("真正进入场景------------------------" + (bc.code == (int)MessageCode.OK));
        if (bc.code == (int)MessageCode.OK)
        {
            Global.isAngerSkilling = false;

            Global.ResetManual();
            var user002 = ProtocolUtil.Deserialize<UserProto002002>(bc);
            // A reconnect path has removed the network timer through RemoveNetworkCheck, so
            // intervals are reset and the timer is added back here.
            if (Global.isReconnect)
            {
                InitInterval();
                TimeManager.Instance.AddFixedUpdate("OnCheckNetwork", OnCheckNetwork);
            }

            // The master must exist before the teleporters and other markers are created and
            // before the master-dependent steps below.
            RoleManager.Instance.CreateMaster(user002.playerCreationData);

            //初始化传送点
            RoleManager.Instance.CreateAllTeleporter();
            RoleManager.Instance.CreateAllJumper();
            RoleManager.Instance.CreateAllStoryJumper();
            //初始化炮塔点
            RoleManager.Instance.CreateAllBuildingTowerPoint();

            //为了通知到每一个lua新场景的到来，统一通知一下
            LuaTable LuaTable = XLua.LuaFunction.require("Core/LuaModuleManager");
            LuaTable luaModuleManager = LuaTable.Get<LuaTable>("Instance");
            var LuaOnChangeScene = luaModuleManager.Get<System.Action<LuaTable>>("OnChangeScene");
            LuaOnChangeScene(luaModuleManager);

            UIManager.Instance.TransparentizeOtherPanel(false);
            UIManager.Instance.ShowPanel("MainPanel");
            // Read before loading closes and passed as args[0] to CloseLoadingHandler.
            bool needPlayAni = Global.NeedCameraAnimation();

            if (RoleManager.Instance.master != null)
            {
                RoleManager.Instance.master.angryFinishedAction = null;
            }

            if (!hasEnterScene)
            {
                var RootOnEnterEnd = LuaModuleManager_Instance.Get<System.Action<LuaTable>>("OnEnterEnd");
                RootOnEnterEnd(LuaModuleManager_Instance);
                hasEnterScene = true;
            }
            curMapInfo = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
            // Maps with is_monster_disabled equal to 1 restart the bubble manager that
            // OnApplyChangeScene stopped.
            if (curMapInfo.is_monster_disabled == 1)
            {
                BubbleManager.Instance.StartBubble();
            }
            Global.isMountUp = true;
            Global.clickable = !(Global.mapID == 9201);
            if (Global.mapID == 9201)
            {
                Global.isAngerSkilling = false;
            }
            // Clears the flag OnApplyChangeScene set, marking the change as complete before UI
            // settings are reloaded.
            Global.isChangingScene = false;
            GameCommand.CallUICommandMethod("InItSettingData");

            // Maps with no_delay_close equal to 1 close loading at once; the others remove any
            // pending close first so repeated entries never stack two delayed calls.
            if (curMapInfo.no_delay_close == 1)
            {
                CloseLoadingHandler(needPlayAni);
            }
            else
            {
                TimeManager.Instance.RemoveDelay(CloseLoadingHandler);
                TimeManager.Instance.AddDelayOnce("GameModule.OnEnterScene", 2, CloseLoadingHandler, needPlayAni);
            }
        }
    }

    /// <summary>
    /// Plays the master drop-down and, when it ends, dispatches ENTER_SCENE and resumes auto
    /// pathing if auto data has a next point; nothing happens without a master.
    /// </summary>
    void EntrySceneCallBack()
    {
        if (RoleManager.Instance.master != null)
        {
            RoleManager.Instance.master.PlayDropDown(delegate ()
            {
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("ENTER_SCENE"), null);
                if (Global.autoData != null && Global.autoData.HasNextPos)
                {
                    Vector3 nextPos = Global.autoData.NextPos;
                    RoleManager.Instance.master.MoveTo(nextPos);

                    // The auto-pathing panel is suppressed while escorting, but the master still
                    // moves to the next point.
                    if (!GameCommand.IsEscorting())
                    {
                        UIManager.Instance.ShowPanel("AutoFindPathPanel");
                    }
                }
            });
        }
    }
    /// <summary>
    /// args[0] is the needPlayAni flag from OnEnterScene. It uninstalls loading and then either
    /// defers entry by 5 seconds behind a Lua map-list panel or starts the entry sequence at once,
    /// with or without camera animation.
    /// </summary>
    private void CloseLoadingHandler(params object[] args)
    {
        ModuleManager.Uninstall(ModuleType.LoadingModule);
        // When this Lua global returns true, roles are hidden and the entry sequence waits 5
        // seconds in DelayDispatchEnterScene.
        bool isShow = GameCommand.CallLuaGlobalMethod<bool>("SetEnterMapList");
        if (isShow)
        {
            CameraManager.Instance.SetRoleVisible(false);
            LuaTable LuaTable = XLua.LuaFunction.require("Core/Global");
            Func<object, bool> ClosePanelAndGoOn = LuaTable.Get<Func<object, bool>>("ClosePanelAndGoOn");
            // Removes any pending delayed entry so only one is scheduled.
            TimeManager.Instance.RemoveDelay(DelayDispatchEnterScene);
            // The flag passed to DelayDispatchEnterScene is the opposite of needPlayAni, with Lua
            // ClosePanelAndGoOn as its second argument.
            if ((bool)args[0])
            {
                TimeManager.Instance.AddDelay("GameModule.CloseLoadingHandler", 5f, DelayDispatchEnterScene, 1, false, ClosePanelAndGoOn);
            }
            else
            {
                TimeManager.Instance.AddDelay("GameModule.CloseLoadingHandler", 5f, DelayDispatchEnterScene, 1, true, ClosePanelAndGoOn);
            }  
        }
        else
        {
            // Without the panel, a true needPlayAni routes entry through the camera's scene-entry
            // animation before EntrySceneCallBack; false calls it directly.
            if ((bool)args[0])
            {
                CameraManager.Instance.OnEnterScene(EntrySceneCallBack);
            }
            else
            {
                EntrySceneCallBack();
            }
        }

        if (isFirstEnterScene)
        {
            isFirstEnterScene = false;
            SDKInterface.CallJava("CallFunction", "{\"function\":\"enterScene\"}");
        }
    }

    //镜像地图如果先加载到镜像模式界面时会导致在划镜时 主角在战士最后次的 位置上
    //主角位置初始化好在进行 镜像索入动画
    private void DelayDispatchEnterScene(params object[] args) {
        // args[0] chooses CameraStart or the camera's OnEnterScene, and args[1] is a Lua callback
        // run with null once the master's drop-down finishes; with no master it falls back to
        // EntrySceneCallBack alone.
        if (RoleManager.Instance.master == null)
        {
            EntrySceneCallBack();
            return;
        }
        if ((bool)args[0])
        {
            CameraManager.Instance.CameraStart(EntrySceneCallBack);
            RoleManager.Instance.master.dropDownAction += () => {
                if (args[1] != null)
                {
                    (args[1] as Func<object, bool>)(null);
                }
            };
        }
        else
        {
            RoleManager.Instance.master.dropDownAction += () => {
                if (args[1] != null)
                {
                    (args[1] as Func<object, bool>)(null);
                }
            };

            CameraManager.Instance.OnEnterScene(EntrySceneCallBack);
        }
    }
    /// <summary>
    /// Applies server movement for each listed object. Server X and Y map to Unity x and z, and the
    /// height value maps to Unity y.
    /// </summary>
    private void OnSyncMove(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user004 = ProtocolUtil.Deserialize<UserProto002004>(bc);
            for (var i = 0; i < user004.objMovmentList.Count; i++)  
            {
                _objectMovmentData = user004.objMovmentList[i];
                var role = RoleManager.Instance.GetRole(_objectMovmentData.objGuid);
                // Move type 4 is a leap along a path from GraphUtil.leapdic keyed by the jump path
                // id as a string; only roleType 1 roles leap, and unknown ids are logged and
                // skipped.
                if (_objectMovmentData.moveType == 4)
                {
                    if (role == null)
                    {
                        continue;
                    }
                    if (role.roleType == 1)
                    {
                        ///检测跳跃ID
                        if (!GraphUtil.leapdic.ContainsKey(_objectMovmentData.jumpPathId.ToString()))
                        {
                            Log.Error("不存在跳跃ID = " + _objectMovmentData.jumpPathId);
                        }
                        else
                        {
                            Vector3? burstPos = (role.roleType == 11) ? (Vector3?)new Vector3(_objectMovmentData.srcPosX, _objectMovmentData.srcHeight, _objectMovmentData.srcPosY) : (Vector3?)role.position;
                            (role as Player).Leap(GraphUtil.leapdic[_objectMovmentData.jumpPathId.ToString()], burstPos);
                        }
                    }

                }
                else
                {
                    // Ordinary moves skip unknown roles, roleType 11 and any entry whose
                    // destination height is 0.
                    if (role != null && role.roleType != 11 && _objectMovmentData.destHeight != 0)
                    {
                        role.MoveTo(new Vector3(_objectMovmentData.destPosX, _objectMovmentData.destHeight, _objectMovmentData.destPosY));
                    }
                }
            }

        }
    }

    //强制拉回坐标
    void OnForcePullBack(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user024 = ProtocolUtil.Deserialize<UserProto002024>(bc);
            if(user024.correctPosHeight == 0)
            {
                return;
            }
            var correctPos = new Vector3(user024.correctPosX, user024.correctPosHeight, user024.correctPosY);
            IRoleLogic logic = RoleManager.Instance.master.GetLogic(0);
            if (logic != null)
            {
                Log.Error("强制拉回强制拉回强制拉回强制拉回强制拉回  " + correctPos);
                logic.Call("ForcePosition", correctPos);
            }
        }
    }

    //强制设置坐标
    void OnForcePosition(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user026 = ProtocolUtil.Deserialize<UserProto002026>(bc);
            if (user026.curPosHeight == 0)
            {
                return;
            }
            tmpR = RoleManager.Instance.GetRole(user026.objGuid);
            if (tmpR != null)
            {
                var force = new Vector3(user026.curPosX, user026.curPosHeight, user026.curPosY);
                tmpR.GetLogic(0).Call("ForcePosition", force);
            }
        }
    }

    //切换线路
    void OnChangeLine(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            RoleManager.Instance.ChangeLine();
        }
    }

    //地图激光
    void OnMapEffect(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user034 = ProtocolUtil.Deserialize<UserProto002034>(bc);
            Vector3 startPosition = Vector3.zero;
            // A NaN or infinite start coordinate falls back to the direction point as the start
            // position.
            if (isValidFloat(user034.startPos.posX) && isValidFloat(user034.startPos.posHeight) && isValidFloat(user034.startPos.posY))
            {
                startPosition = RoleUtil.ToVector3(user034.startPos);
            }
            else
            {
                Log.Debug("startPos异常:" + user034.startPos.posX + ":" + user034.startPos.posHeight + ":" + user034.startPos.posY);
                startPosition = RoleUtil.ToVector3(user034.directionPos);
            }
            Vector3 endPosition = RoleUtil.ToVector3(user034.directionPos);
            Quaternion rotation = RoleUtil.GetRotation(startPosition, endPosition);
            var stConfig = ConfigUtil.Get<ConfigMapEffectStruct>((user034.effectConfigID).ToString());

            // A positive server duration in seconds wins; otherwise the config time is in
            // milliseconds, e.g. effect_time 1500 gives 1.5 seconds.
            float durationTime = user034.effectDurationSeconds > 0 ? user034.effectDurationSeconds : stConfig.effect_time * 0.001f;
            // Cast type 3 attaches the effect to the caster, who is treated as a Monster; a
            // missing or disabled caster ends the handler with no effect.
            if (stConfig.cast_type == 3 && user034.casterObjectGuid > 0)
            {
                tmpR = RoleManager.Instance.GetRole(user034.casterObjectGuid);
                if (tmpR != null && !(tmpR as Monster).isDisabled)
                {
                    _bossTransform = EffectManager.Instance.PlayEffect(stConfig.file_name, tmpR.body, durationTime, false); 
                }
                else
                {
                    return;
                }
            }
            else
            {
                _bossTransform = EffectManager.Instance.PlayEffect(stConfig.file_name, startPosition, rotation, durationTime, false); 
                 
            }
            // With a configured time, every child particle system's start lifetime is set to the
            // duration unless any of them loops; a looping one ends the handler before the
            // lifetime, caster rotation and _bossGuid steps.
            if (stConfig.effect_time > 0)
            {
                var ps = _bossTransform.GetComponentsInChildren<ParticleSystem>();
                for (int i = ps.Length - 1; i >= 0; i--)
                {
                    if (ps[i].main.loop)
                    {
                        return;
                    }
                }
                for (int i = ps.Length - 1; i >= 0; i--)
                {
                    var main = ps[i].main;
                    main.startLifetime = durationTime;
                }
            }
            // For casts other than type 3, the caster faces the direction point and the effect
            // takes the caster's rotation.
            if (user034.casterObjectGuid > 0 && stConfig.cast_type != 3)
            {
                tmpR = RoleManager.Instance.GetRole(user034.casterObjectGuid);
                if (tmpR != null)
                {
                    tmpR.rotation = RoleUtil.GetRotation(tmpR.position, endPosition, tmpR.rotation);
                    // Monsters keep their facing until serverTime plus the whole seconds of the
                    // duration, e.g. 2.7 seconds adds 2.
                    if (tmpR is Monster && durationTime > 0.0f)
                    {
                        (tmpR as Monster).rotationLockTime = TimeManager.Instance.serverTime + (uint)durationTime;
                    }
                    _bossTransform.rotation = tmpR.rotation;
                }
            }
            // Recorded so OnBossDead can stop this effect when the caster dies.
            _bossGuid = user034.casterObjectGuid;
        }
    }
    /// <summary>
    /// True for finite numbers, false for NaN or either infinity.
    /// </summary>
    private bool isValidFloat(float value)
    {
        return !Single.IsInfinity(value) && !Single.IsNaN(value);
    }
    /// <summary>
    /// Stops the tracked map effect only when the dying role is its recorded caster.
    /// </summary>
    private void OnBossDead(IRole role)
    {
        if (_bossGuid == role.uuid && _bossTransform != null)
        {
            EffectManager.Instance.StopEffect(_bossTransform);
            _bossTransform = null;
        }
    }

    /// <summary>
    /// Updates a player's guild and couple names in place and then reassigns roleData to itself,
    /// the same step used after every roleData change in this file.
    /// </summary>
    private void OnSyscName(Message bc) {
        if (bc.code == 0) {
            UserProto002036 user002036 = ProtocolUtil.Deserialize<UserProto002036>(bc);
            tmpR = RoleManager.Instance.GetRole(user002036.playerGuid);
            if (tmpR != null) {
                (tmpR.roleData as PlayerStruct).gangName = user002036.newGuildName;
                (tmpR.roleData as PlayerStruct).coupleName = user002036.newCoupleName;
                tmpR.roleData = tmpR.roleData;
            }
        }
    }

    /// <summary>
    /// Applies a buff HP change. Update type 1 adds updateValue; any other type subtracts it, shows
    /// a floating number and refreshes the HP bar.
    /// </summary>
    void OnBuff(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user024 = ProtocolUtil.Deserialize<UserProto003024>(bc);
            tmpR = RoleManager.Instance.GetRole(user024.targetGuid);
            if (tmpR != null)
            {
                // Subtraction is done by adding the two's-complement of the value, which wraps in
                // ulong, e.g. hp 100 and value 30 with type 2 gives 70.
                tmpR.roleData.hp += user024.updateType == 1 ? user024.updateValue : (ulong)(-(long)user024.updateValue);
                // Text type 5 for a gain and 6 for a loss.
                TextAnimationUtil.ShowTween(user024.updateType == 1 ? 5 : 6, user024.updateValue, 1, tmpR.position, tmpR.uuid.ToString());
                if (user024.updateType == 1)
                {
                    if (tmpR.roleType == 11)
                    {
                        //通知治疗量
                        EventManager.Instance.DispatchEvent(GlobalEvent.Get("HEAL_VALUE"), user024.updateValue);
                    }
                }

                IRoleLogic logic = tmpR.GetLogic(3);
                if (logic != null)
                {
                    logic.Call("UpdateHpBar");
                }

                // Only roleType 11 gets its roleData reassigned after a buff change.
                if (tmpR.roleType == 11)
                {
                    tmpR.roleData = tmpR.roleData;
                }
            }
        }
    }

    /// <summary>
    /// Kills a role from buff damage, clears the master's selection if it was that role, and
    /// reports the kill to listeners.
    /// </summary>
    void OnBuffDead(Message bc)
    {
        if (bc.code != (int)MessageCode.OK)
        {
            return;
        }
        var user026 = ProtocolUtil.Deserialize<UserProto003026>(bc);
        // When the master is the one dying, DEAD carries the killer's name, or an empty string if
        // the killer is not loaded.
        if (user026.deathObjectGuid == RoleManager.Instance.master.uuid)
        {
            //这里处理一下主角死亡的事件
            tmpR = RoleManager.Instance.GetRole(user026.killerGuid);
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("DEAD"), tmpR != null ? tmpR.roleData.name : string.Empty);
        }
        tmpR = RoleManager.Instance.GetRole(user026.deathObjectGuid);
        if (tmpR == null)
        {
            return;
        }
        tmpR.roleData.hp = 0;
        tmpR.Dead();
        if (RoleManager.Instance.master.selectedTarget == tmpR)
        {
            RoleManager.Instance.master.selectedTarget = null;
        }
        // Because hp was just set to 0, a dying boss always takes the BOSS_DEAD branch and stops
        // its tracked map effect.
        if (tmpR.roleType == 2 && (tmpR as Monster).isBoss)
        {
            BossHpStruct bInfo = new BossHpStruct();
            bInfo.uuid = tmpR.roleData.uuid;
            bInfo.id = tmpR.roleData.id;
            bInfo.hp = tmpR.roleData.hp;
            bInfo.maxhp = tmpR.roleData.maxHp;
            bInfo.distance = (RoleManager.Instance.master.position - tmpR.position).sqrMagnitude;
            bInfo.firstLootOwnerName = tmpR.roleData.firstLootOwnerName;
            if (tmpR.roleData.hp > 0)
            {
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("BOSS_HP_UPDATE"), bInfo);
            }
            else
            {
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("BOSS_DEAD"), tmpR.roleData.id);
                OnBossDead(tmpR);
            }
        }

    }
    //吸附角色
    void OnAdsorptionRole(Message bc)
    {
        var user038 = ProtocolUtil.Deserialize<UserProto003038>(bc);
        tmpR = RoleManager.Instance.GetRole(user038.skillTargetGuid);
        if (tmpR != null && user038.crawlDestPos != null)
        {
            if (tmpR is Player)
            {
                (tmpR as Player).Adsorption(new Vector3(user038.crawlDestPos.posX, user038.crawlDestPos.posHeight, user038.crawlDestPos.posY));
            }
            else if (tmpR is Monster)
            {
                (tmpR as Monster).Adsorption(new Vector3(user038.crawlDestPos.posX, user038.crawlDestPos.posHeight, user038.crawlDestPos.posY));
            }
        }
    }

    //新的一天开始
    private void OnNewDay(Message bc)
    {
        if (bc.code == 0)
        {
            var user = ProtocolUtil.Deserialize<UserProto001048>(bc);
            TimeManager.Instance.serverTime = user.curServerUnixTime;
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("NEW_DAY"));
        }
    }

    //跳跃技能
    void OnJump(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user038 = ProtocolUtil.Deserialize<UserProto002038>(bc);
            tmpR = RoleManager.Instance.GetRole(user038.objectGuid);
            if (tmpR != null)
            {
                (tmpR as Player).Jump(new Vector3(user038.destPosX, user038.destPosHeight, user038.destPosY));
            }
        }
    }

    /// <summary>
    /// Creates each listed role and passes its index in the list to CreateRole.
    /// </summary>
    void OnSyncCreateRoles(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user008 = ProtocolUtil.Deserialize<UserProto002008>(bc);
            var length = user008.createObjectList.Count;
            for (var i = 0; i < length; i++)
            {
                RoleManager.Instance.CreateRole(user008.createObjectList[i],i);
            }
        }
    }

    /// <summary>
    /// Removes roles by guid, clearing the master's selected target or drop first when it matches.
    /// </summary>
    void OnSyncRemoveRoles(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            // Any exception in the loop is caught and logged, and the guids after the failing one
            // are not removed.
            try
            {
                var user010 = ProtocolUtil.Deserialize<UserProto002010>(bc);

                for (var i = 0; i < user010.removeObjectGuids.Count; i++)
                {
                    if (RoleManager.Instance.master.selectedTarget != null && RoleManager.Instance.master.selectedTarget.uuid == user010.removeObjectGuids[i])
                    {
                        RoleManager.Instance.master.selectedTarget = null;
                    }
                    if (RoleManager.Instance.master.selectedDrop != null && RoleManager.Instance.master.selectedDrop.uuid == user010.removeObjectGuids[i])
                    {
                        RoleManager.Instance.master.selectedDrop = null;
                    }
                    RoleManager.Instance.RemoveRole(user010.removeObjectGuids[i]);
                    Debug.Log("移除角色:" + user010.removeObjectGuids[i]);
                }
            }
            catch (Exception)
            {
                //切场景和删除角色先后顺序存在差异
                Log.Error("没真正切完场景时删除角色");
            }

        }
    }



    /// <summary>
    /// Applies property updates to known roles and reassigns their data, then runs per-type
    /// follow-ups: appearance refresh, SDK level reports and player data for roleType 11, and HP
    /// events for bosses.
    /// </summary>
    void OnSyncUpdateRoles(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user012 = ProtocolUtil.Deserialize<UserProto002012>(bc);
            var length = user012.updateObjects.Count;
            for (var i = 0; i < length; i++)
            {
                //新增一个将数据更新到角色的动态属性上
                tmpR = RoleManager.Instance.GetRole(user012.updateObjects[i].objGuid);
                if (tmpR == null)
                {
                    continue;
                }
                tmpR.roleData.Parse(user012.updateObjects[i].updateProps);
                tmpR.roleData = tmpR.roleData;
                if (tmpR.roleType == 1)
                {
                    (tmpR as DressRole).UpdateExterior();
                }
                else if (tmpR.roleType == 11)
                {
                    // Reports a level-up only when the level passes the last reported one, e.g. 30
                    // then 30 reports once and 31 reports again; on the platform type named here
                    // nothing is reported and lastLevel stays unchanged.
                    if (tmpR.roleData.level > lastLevel && SDKPlatform.PlatformType != "syvefen_ios")
                    {
                        SDKInterface.SubmitRole(SDKSubmitRoleType.LEVEL_UP);
                        lastLevel = tmpR.roleData.level;
                    }
                    DataCenter.Instance.playerData = tmpR.roleData as PlayerStruct;
                    (tmpR as DressRole).UpdateExterior();
                }
                // Bosses with HP left publish BOSS_HP_UPDATE with squared distance to the master;
                // HP of 0 publishes BOSS_DEAD and stops the tracked map effect.
                if (tmpR.roleType == 2 && (tmpR as Monster).isBoss)
                {
                    BossHpStruct bInfo = new BossHpStruct();
                    bInfo.uuid = tmpR.roleData.uuid;
                    bInfo.id = tmpR.roleData.id;
                    bInfo.hp = tmpR.roleData.hp;
                    bInfo.maxhp = tmpR.roleData.maxHp;
                    bInfo.firstLootOwnerName = tmpR.roleData.firstLootOwnerName;
                    bInfo.distance = (RoleManager.Instance.master.position - tmpR.position).sqrMagnitude;
                    if (tmpR.roleData.hp > 0)
                    {
                        EventManager.Instance.DispatchEvent(GlobalEvent.Get("BOSS_HP_UPDATE"), bInfo);
                    }
                    else
                    {
                        EventManager.Instance.DispatchEvent(GlobalEvent.Get("BOSS_DEAD"), tmpR.roleData.id);
                        OnBossDead(tmpR);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Codes above 1 reset all cooldowns; codes 0 and 1 leave them.
    /// </summary>
    void OnUseSkillBack(Message bc)
    {
        if (bc.code > 1)
        {
            CooldownUtil.Reset();
        }

    }


    //释放技能
    void OnSyncSkill(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user004 = ProtocolUtil.Deserialize<UserProto003004>(bc);
            tmpR = RoleManager.Instance.GetRole(user004.casterGuid);
            if (tmpR != null)
            {
                var skill = ConfigUtil.Get<ConfigSkillStruct>((user004.castSkillID / 1000).ToString());
                // For roleType 11 only type 10 skills do anything here, playing the passive hit
                // effect on the main target unless myEffectDisable is set.
                if (tmpR.roleType == 11)
                {
                    if (skill.type == 10)
                    {
                        if (RoleManager.Instance.myEffectDisable == 0)
                        {
                            var target = RoleManager.Instance.GetRole(user004.mainTargetGuid);
                            if (target != null)
                            {
                                EffectManager.Instance.PlayEffect("Skill/fight_beidong_skill01", target.position, Quaternion.identity, 0);
                            }
                            else
                            {
                                Log.Error(string.Format("{0}释放被动技能，主目标id{1}不存在", tmpR.roleData.name, user004.mainTargetGuid));
                            }
                        }
                    }
                }
                else
                {
                    // Type 1 is a basic attack; types 7 and 8 are matched before the general type
                    // > 1 branch, so their order matters.
                    if (skill.type == 1)
                    {
                        tmpR.Attack(user004.castSkillID);
                    }
                    else if (skill.type == 7)
                    {
                        // Type 7 is cast by the role GetOtherUUID returns for kind 10 and this
                        // caster, not by the caster itself.
                        var uuid = RoleManager.Instance.GetOtherUUID(10, user004.casterGuid);
                        tmpR = RoleManager.Instance.GetRole(uuid);
                        if (tmpR != null)
                        {
                            tmpR.UseSkill((uint)skill.skill_id);
                        }
                    }
                    else if (skill.type == 8)
                    {
                        // Type 8 collects the middle positions of chain targets that are loaded,
                        // skipping missing ones, and hands them to the caster's logic slot 9.
                        lightingPosList = new List<Vector3>();
                        List<ulong> guids = user004.lightingChainTargets.targetGuids;
                        int length = guids.Count;
                        for (var i = 0; i < length; i++)
                        {
                            var role = RoleManager.Instance.GetRole(guids[i]);
                            if (role != null)
                            {
                                lightingPosList.Add(role.middlePosition);
                            }
                        }
                        var logic = tmpR.GetLogic(9) as TalismanLogic;
                        logic.Call("UseSkill", lightingPosList);
                    }
                    else if (skill.type > 1)
                    { //是技能 检测施法类型

                        // Action type 1 dashes to the assault end point; otherwise the caster
                        // first faces the main target if it is loaded.
                        if (skill.action_type == 1)
                        {
                            Vector3 endPos = new Vector3(user004.assaultData.endPosX, user004.assaultData.endPosHeight, user004.assaultData.endPosY);
                            tmpR.UseSkill((uint)skill.skill_id, endPos);
                        }
                        else
                        {
                            var target = RoleManager.Instance.GetRole(user004.mainTargetGuid);
                            if (target != null)
                            {
                                tmpR.rotation = RoleUtil.GetRotation(tmpR.position, target.position, tmpR.rotation);
                            }
                            tmpR.UseSkill((uint)skill.skill_id);
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// False for roleType 11; for any other type, whether the global effectDisable setting equals
    /// 1.
    /// </summary>
    private bool IsOtherEffectDisable(int roleType)
    {
        if (roleType == 11)
        {
            return false;
        }
        else
        {
            return RoleManager.Instance.effectDisable == 1;
        }
    }



    /// <summary>
    /// Clears masterHitting.
    /// </summary>
    private void MasterHitCallback()
    {
        masterHitting = false;
    }

    //技能伤害返回值，只有在使用技能后才会收到的协议
    void OnSyncHarm(Message bc)
    {
        if (bc.code != (int)MessageCode.OK)
        {
            return;
        }
        var user006 = ProtocolUtil.Deserialize<UserProto003006>(bc);
        int length = user006.castResults.Count;
        for (var i = 0; i < length; i++)
        {
            _skillCastResult = user006.castResults[i];
            if (_skillCastResult == null)
            {
                continue;
            }
            tmpR = RoleManager.Instance.GetRole(_skillCastResult.targetGuid);
            if (tmpR == null)
            {
                continue;
            }
            // castResult packs two values: the low 16 bits are the hit type (1 hit, 2 kill, 3
            // heal) and the high 16 bits are the text type used further down.
            uint castResult = _skillCastResult.castResult & 0xffff;  //低16位：击中类型
            Role attacker = RoleManager.Instance.GetRole(user006.casterGuid);
            if (castResult == 2)
            {
                tmpR.roleData.hp = 0;
                tmpR.Dead();
                if (RoleManager.Instance.master.selectedTarget == tmpR)
                {
                    RoleManager.Instance.master.selectedTarget = null;
                }
            }
            else if (castResult == 1)
            {
                if (_skillCastResult.damageValue > 0)
                {
                    bool isCrit = tmpR.Strike();
                    if (isCrit && user006.casterGuid == RoleManager.Instance.master.uuid)
                    {
                        // Random.Range with ints excludes the upper bound, so this picks 6 to 9
                        // out of 1 to 9, about 4 in 9 crits.
                        if (UnityEngine.Random.Range(1, 10) > 5)
                        {
                            var camera = CameraManager.Instance.main.transform;
                            // Places the crit effect 2 units from the target toward the camera.
                            var dis = (camera.position - tmpR.position).normalized * 2;
                            EffectManager.Instance.PlayEffect("buff/eff_monster_hurt", tmpR.position + dis, Quaternion.identity, 1);
                            //暴击音效
                            if (tmpR.roleType == 1)
                            {
                                AudioManager.Instance.Play(AudioManager.Instance.GetSoundByCareer("strike.mp3", (tmpR as Player).playerData.career));
                            }

                        }
                    }
                }
            }
            else if (castResult == 3)
            {
                if (attacker != null)
                {
                    var bazhu = EffectManager.Instance.PlayEffect("buff/fight_buzuo_shine1", attacker.middlePosition, Quaternion.identity, 1f);

                    // The heal beam's child lines are stretched along local y to 0.6 of the
                    // caster-to-target distance, e.g. 10 units gives 6, then the effect turns to
                    // face the target.
                    float scaleLength = Vector3.Distance(attacker.middlePosition, (tmpR as Role).middlePosition)*0.6f; //闪电长度
                    //局部缩放
                    foreach (Transform t in bazhu.Find("shandian_01"))
                    {
                        t.localScale = new Vector3(t.lossyScale.x, scaleLength, t.lossyScale.z);
                    }
                    bazhu.LookAt((tmpR as Role).middlePosition);
                }
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("HEAL_VALUE"), _skillCastResult.healValue);
            }

            // Only the master's own hits refresh the target's HP bar and add to Global.harmTotal.
            if (user006.casterGuid == RoleManager.Instance.master.uuid)
            {
                IRoleLogic logic = tmpR.GetLogic(3);
                if (logic != null)
                {
                    logic.Call("UpdateHpBar");
                }
                Global.harmTotal += _skillCastResult.damageValue;
            }
            // The steps below need the attacker, so results from an unloaded caster stop here.
            if (attacker == null)
            {
                continue;
            }
            // Numbers show when the master attacks or is hit, or when the attacker shares the
            // master's faction on a map whose same_faction_fight_word is 1.
            if (user006.casterGuid == RoleManager.Instance.master.uuid || _skillCastResult.targetGuid == RoleManager.Instance.master.uuid || (attacker.roleData.factionID == RoleManager.Instance.master.roleData.factionID && curMapInfo.same_faction_fight_word == 1))
            {
                uint value = _skillCastResult.castResult >> 16; //高16位：飘字类型
                Vector3 targetDir = tmpR.transform.position - attacker.transform.position;
                float angle = Vector3.Angle(targetDir, CameraManager.Instance.main.transform.right);
                // Direction is -1 when the attacker-to-target vector is within 90 degrees of
                // camera right, e.g. 30 degrees gives -1, otherwise 1.
                int direction = angle < 90 ? -1 : 1;
                skillCfg = ConfigUtil.Get<ConfigSkillStruct>(Mathf.Floor(user006.castSkillID / 1000).ToString());
                if (skillCfg == null)
                {
                    continue;
                }
                // Text type mapping: type 7 skills become 100 and type 8 become 101 unless the
                // text type is 1, then shield absorption becomes 103, and otherwise values up to 3
                // pass through while higher ones shift by 3, e.g. 5 becomes 8.
                if (skillCfg.type == 7 && value != 1)
                {
                    value = 100;
                }
                else if (skillCfg.type == 8 && value != 1)
                {
                    value = 101;
                }
                else if (_skillCastResult.shieldAbsorbValue > 0)
                {
                    value = 103;
                }
                else
                {
                    value = value <= 3 ? value : value + 3;
                }
                // Zero-damage results are queued only for text type 1, and nothing is queued once
                // 60 entries are waiting.
                if (aniTextQueue.Count < 60 && (_skillCastResult.damageValue > 0 || value == 1))
                {
                    var stAniText = GetAniStruct((int)value, _skillCastResult.damageValue, direction, tmpR.position, tmpR.uuid.ToString(), 0);
                    aniTextQueue.Enqueue(stAniText);
                }
                // Magic shield absorption is shown at once as type 104 and skips the queue.
                if (_skillCastResult.magicShieldAbsorbValue > 0)
                {
                    TextAnimationUtil.ShowTween(104, _skillCastResult.magicShieldAbsorbValue, direction, tmpR.position, tmpR.uuid.ToString());
                }
            }

            // When the target is roleType 11, tmpR is switched to the attacker; attackers that are
            // not roleType 11 turn to face the master, and roleType 1 attackers raise
            // HIT_FORM_PLAYER unless the hit killed.
            if (tmpR.roleType == 11)
            {
                //主角被击中，处理攻击者
                tmpR = attacker;
                if (tmpR != null)
                {
                    if (attacker.roleType != 11)
                    {
                        tmpR.rotation = RoleUtil.GetRotation(tmpR.position, RoleManager.Instance.master.position);
                    }
                    if (castResult != 2)
                    {
                        if (tmpR.roleType == 1)
                        {
                            EventManager.Instance.DispatchEvent(GlobalEvent.Get("HIT_FORM_PLAYER"), tmpR.uuid);
                        }
                    }
                }
                // A killing hit on roleType 11 dispatches DEAD with the attacker's name.
                if (castResult == 2)
                {
                    EventManager.Instance.DispatchEvent(GlobalEvent.Get("DEAD"), attacker != null ? attacker.roleData.name : string.Empty);
                }
            }
        }
    }


    /// <summary>
    /// Fills the shared struct field and returns it by value, so the caller gets an independent
    /// copy.
    /// </summary>
    StructTextAni GetAniStruct(int type, uint value, int direction, Vector3 position, string uuid, int addtion)
    {
        structAniText.damageValue = value;
        structAniText.resultType = type;
        structAniText.position = position;
        structAniText.uuid = uuid;
        structAniText.dir = direction;
        structAniText.addtion = addtion;
        return structAniText;
    }
    /// <summary>
    /// Coroutine that waits the given number of frames, then shows a floating number if there is
    /// damage or the type is 1.
    /// </summary>
    IEnumerator HarmTextAnimation(int frame, uint damageValue, uint resultType, Vector3 position, ulong uuid, int dir)
    {
        for (int i = 0; i < frame; ++i)
        {
            yield return null;
        }
        if (damageValue > 0 || resultType == 1)
        {
            TextAnimationUtil.ShowTween((int)resultType, damageValue, dir, position, uuid.ToString());
        }

    }

    //角色复活
    void OnRelive(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user008 = ProtocolUtil.Deserialize<UserProto003008>(bc);
            tmpR = RoleManager.Instance.GetRole(user008.relivePlayerGuid);
            if (tmpR != null)
            {
                tmpR.Idle();
                tmpR.roleData.hp = user008.reliveHp;
                tmpR.roleData = tmpR.roleData;
                if (tmpR.roleType == 11)
                {
                    RoleUtil.isRelive = RoleUtil.IsHanging;
                    DataCenter.Instance.playerData = tmpR.roleData as PlayerStruct;
                    EventManager.Instance.DispatchEvent(GlobalEvent.Get("RELIVE"));
                }

                if (tmpR is Player)
                {
                    (tmpR as Player).Relive(); //处理复活动画

                }
            }
        }
    }

    /// <summary>
    /// Shows the server notice in the toast panel.
    /// </summary>
    void OnTips(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user014 = ProtocolUtil.Deserialize<UserProto001014>(bc);

            UIManager.Instance.ShowPanel("ToastPanel",user014.notice);
        }
    }
    //同步服务器时间
    void OnSyncServerTime(Message bc)
    {
        if (bc.code == (int)MessageCode.OK)
        {
            var user044 = ProtocolUtil.Deserialize<UserProto001044>(bc);
            TimeManager.Instance.serverTime = user044.serverUnixTime;
        }
    }

    //请求传送点
    private void OnRequestTeleport(object param)
    {
        if (Global.isCrossService)
        {
            GameCommand.ShowToast(LanguageUtil.Get("cross_service4"));
            return;
        }
        RoleManager.Instance.master.Idle();
        ConfigTeleporterStruct stTeleporter = param as ConfigTeleporterStruct;
        var info = ConfigUtil.Get<ConfigMapInfoStruct>(stTeleporter.dst_map_id.ToString());
        if(DataCenter.Instance.Get<int>("playerData.level") < info.enter_min_level)
        {
            GameCommand.ShowToast(string.Format(LanguageUtil.Get("teleport_not_enter"), info.enter_min_level));
            return;
        }
        var user005 = new UserProto002005();
        user005.transType = 1;
        user005.destSceneID = stTeleporter.dst_map_id;
        user005.destPosX = stTeleporter.dst_pos_x;
        user005.destPosY = stTeleporter.dst_pos_y;
        ConnectionManager.Instance.main.Send(user005);
    }

    //请求掉落物拾取
    private void OnRequestPickup(object param)
    {
        Drop ptDrop = param as Drop;
        tmpR = RoleManager.Instance.master.selectedDrop;
        // When the master has a different drop selected, reaching this one is ignored.
        if (tmpR != null && tmpR.uuid != ptDrop.uuid)
        {
            return;
        }
        var master = RoleManager.Instance.master;
        var length = RoleManager.Instance.nearbyDrops.Count;
        for (var i = 0; i <= length - 1; i++)
        {
            tmpR = RoleManager.Instance.nearbyDrops[i];
            Boolean isSelfDrop = RoleManager.Instance.IsSelfDrop(master.playerData, (tmpR as Drop).dropData);
            if (!isSelfDrop) //其它玩家战利品物品 屏蔽打开拾品
            {
                continue;
            }
            // sqrMagnitude above 1 means more than 1 unit away; the reached drop itself is exempt
            // from that limit.
            if (tmpR.uuid != ptDrop.uuid && (master.position - tmpR.position).sqrMagnitude > 1)
            {
                continue;
            }
            //判断下是否在列表中					
            if (!RoleManager.Instance.requireDrops.ContainsKey(tmpR.uuid))
            {
                var user019 = new UserProto002019();
                user019.lootItemGuid = tmpR.uuid;
                ConnectionManager.Instance.main.Send(user019);
                // On map 9201 the drop is not recorded in requireDrops, so it can be requested
                // again on a later reach.
                if (RoleManager.Instance.curMapInfo.map_id != 9201)//马拉松不需要检测掉落物
                {
                    RoleManager.Instance.requireDrops.Add(tmpR.uuid, 1);
                }
                PlayPickSound(tmpR as Drop);

            }
        }
    }

    /// <summary>
    /// Equipment (main class 2), item 300300001 and all other items each play a different pickup
    /// sound.
    /// </summary>
    private void PlayPickSound(Drop drop)
    {
        //可拾取音效  判断是装备还是物品  金钱    
        if (drop.cfg.main_class == 2) //拾取装备
        {
            AudioManager.Instance.Play("pick_equip.mp3");
        }
        else
        {
            if (drop.cfg.item_id == 300300001) // 拾取金币
            {
                AudioManager.Instance.Play("pick_money.mp3");
            }
            else //拾取材料
            {
                AudioManager.Instance.Play("pick_prop.mp3");
            }
        }
    }

    /// <summary>
    /// Auto-picks every drop RoleManager allows, provided its quality reaches hangEquipQuality or
    /// it is item 300300001. Each one is recorded in both request maps; drops with no config are
    /// logged.
    /// </summary>
    void OnAutoPickup()
    {
        var master = RoleManager.Instance.master;
        var length = RoleManager.Instance.nearbyDrops.Count;
        for (var i = 0; i <= length - 1; i++)
        {
            tmpR = RoleManager.Instance.nearbyDrops[i];
            if (!RoleManager.Instance.IsCanPick(master, tmpR as Drop))
            {
                continue;
            }
            var cfg = (tmpR as Drop).cfg;
            if (cfg != null)
            {
                // 品质数字越大越好。
                if (cfg.quality >= RoleManager.Instance.hangEquipQuality || cfg.item_id == 300300001)
                {
                    var user019 = new UserProto002019();
                    user019.lootItemGuid = tmpR.uuid;
                    ConnectionManager.Instance.main.Send(user019);
                    RoleManager.Instance.requireDrops.Add(tmpR.uuid, 1);
                    RoleManager.Instance.autoPickDrops.Add(tmpR.uuid, 1);
                    PlayPickSound(tmpR as Drop);
                }
            }
            else
            {
                Log.Error("道具表找不到掉落物ID:" + (tmpR as Drop).dropData.id);
            }
        }
    }

    /// <summary>
    /// Ping is half the round trip in milliseconds, e.g. sent at 10000 and received at 10180 gives
    /// 90, and resets the missed-heartbeat counter.
    /// </summary>
    void OnHeartCallback(Message bc)
    {
        var user012 = ProtocolUtil.Deserialize<UserProto001012>(bc);
        var sendTime = user012.pingSendTime;
        var currentTime = (ulong)Convert.ToInt64(Time.realtimeSinceStartup * 1000f);
        Global.ping = (int)((currentTime - sendTime) / 2);
        pingNotBackTime = 0;
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("HEART_UPDATE"), Global.ping);
    }

    /// <summary>
    /// Hands the server's pay order to the SDK.
    /// </summary>
    void OnRequestPayCallback(Message bc)
    {
        var user015 = ProtocolUtil.Deserialize<UserProto015100>(bc);
        SDKInterface.Pay(0, user015);
    }

    /// <summary>
    /// Throttled fixed-update tick sharing currentTime across five checks: reachability every 3 s,
    /// heartbeat every 10 s, auto-pickup every 2 s, FPS every 5 s and monster visibility every 1 s.
    /// </summary>
    void OnCheckNetwork(params object[] param)
    {
        // A closed connection stops the timer silently, without the relogin panel.
        if (!connection.Connected)
        {
            RemoveNetworkCheck();
            return;
        }

        currentTime = Time.time;
        if (currentTime - networkInterval > NETWORK_CHECK_TIME)
        {
            networkInterval = currentTime;
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                UIManager.Instance.ShowPanel("ReloginPanel");
                RemoveNetworkCheck();
                Log.Debug("网络已断开");
                return;
            }
        }

        if (currentTime - heartCallInterval > HEART_CALL_TIME)
        {
            heartCallInterval = currentTime;
            var nowTime = (ulong)Convert.ToInt64(Time.realtimeSinceStartup * 1000f);
            var user011 = new UserProto001011();
            user011.pingSendTime = nowTime;
            connection.Send(user011);

            // The counter is checked before it is incremented and reset only by a heartbeat reply,
            // so the fourth send without any reply opens the relogin panel.
            if (pingNotBackTime >= 3)
            {
                UIManager.Instance.ShowPanel("ReloginPanel");
                RemoveNetworkCheck();
                Log.Error("网络已断开,ping超时");
            }
            pingNotBackTime++;
        }

        if (currentTime - autoPickInterval > AUTO_PICK_CHECK_TIME)
        {
            autoPickInterval = currentTime;
            if (RoleManager.Instance.master != null)
            {
                if (RoleUtil.IsAutoPick() || RoleUtil.IsAutoPickCoin())
                {
                    OnAutoPickup();
                }
            }
        }

        // The early returns in this block end the whole tick, so the monster check also waits for
        // the next tick.
        if (currentTime - checkFpsInterval > FPS_CHECK_TIME)
        {
            checkFpsInterval = currentTime;
            if (RoleManager.Instance.master == null || !Global.ISCullingPanelAllow)
            {
                return;
            }
            if (UIManager.Instance.IsShow("FashionNewPanel"))
            {
                return;
            }
            bool result = LayerManager.Instance.CheckFPS(Global.fps);
            // Any passing check resets the count; three failing checks in a row (about 15 seconds)
            // open the culling panel when the quality level is below the actual level.
            sameFpsLevelTime = result ? 0 : ++sameFpsLevelTime;
            if (sameFpsLevelTime >= 3)
            {
                sameFpsLevelTime = 0;
                if (LayerManager.Instance.qualityLevel < LayerManager.Instance.actualLevel)
                {
                    UIManager.Instance.ShowPanel("CameraCullingPanel");
                }
            }
        }

        if (currentTime - checkMonsterInterval > CHECK_MONSTER_TIME)
        {
            checkMonsterInterval = currentTime;
            if (RoleManager.Instance.master == null)
            {
                return;
            }
            CheckMonsterInterval();
        }
    }

    /// <summary>
    /// In MINUS mode it only clears bodyDisable on qualifying monsters. Otherwise it sorts monsters
    /// nearest first and gives the first monsterDisableNums list positions isDisabled false and
    /// bodyDisable true, and the rest the opposite.
    /// </summary>
    private void CheckMonsterInterval()
    {
        master = RoleManager.Instance.master;
        nearbyMonsters = RoleManager.Instance.nearbyMonsters;
        var length = nearbyMonsters.Count;
        if (RoleManager.Instance.monsterDisable == (int)MosterDisType.MINUS)
        {
            for (var i = 0; i < length; i++)
            {
                if (!RoleManager.Instance.MonsterIsDisable(nearbyMonsters[i]))
                {
                    continue;
                }
                nearbyMonsters[i].bodyDisable = false;
            }
        }
        else
        {
            nearbyMonsters.Sort(MonsterDisCompare);
            for (var i = 0; i < length; i++)
            {
                if (!RoleManager.Instance.MonsterIsDisable(nearbyMonsters[i]))
                {
                    continue;
                }
                // The index counts every monster in the sorted list, including those skipped
                // above, e.g. with 5 allowed only qualifying monsters among the five nearest get
                // the first setting.
                if (i < RoleManager.Instance.monsterDisableNums)
                {
                    nearbyMonsters[i].isDisabled = false;
                    nearbyMonsters[i].bodyDisable = true;
                }
                else
                {
                    nearbyMonsters[i].isDisabled = true;
                    nearbyMonsters[i].bodyDisable = false;
                }
            }
        }
    }
    /// <summary>
    /// Orders by squared distance to the cached master, which gives the same order as true distance
    /// without square roots.
    /// </summary>
    private int MonsterDisCompare(Role m1, Role m2)
    {
        var dis1 = master.position - m1.position;
        var dis2 = master.position - m2.position;
        return dis1.sqrMagnitude.CompareTo(dis2.sqrMagnitude);
    }

    /// <summary>
    /// Removing the timer also resets the network intervals, so a later AddFixedUpdate starts
    /// fresh.
    /// </summary>
    void RemoveNetworkCheck()
    {
        TimeManager.Instance.RemoveFixedUpdate(OnCheckNetwork);
        InitInterval();
    }

    /// <summary>
    /// Resets only the reachability, heartbeat and missed-ping state; the pickup, FPS and monster
    /// intervals keep their values.
    /// </summary>
    void InitInterval()
    {
        networkInterval = 0;
        heartCallInterval = 0;
        pingNotBackTime = 0;
    }

    /// <summary>
    /// Pumps the connection while connected and shows at most two queued floating numbers per
    /// frame, e.g. ten queued hits take five frames.
    /// </summary>
    public void Update(float deltaTime)
    {
        //设置镜头动画模拟
        if (Input.GetKeyDown(KeyCode.F5))
        {
            Role role = RoleManager.Instance.nearbyNpcs[0];
            AnimationCameraManager.Instance.PlayCamera(role);
        }
        if (connection != null && connection.Connected)
        {
            connection.Update();
        }

        for (int i = 0; i < 2; ++i)
        {
            if (aniTextQueue.Count > 0)
            {
                var st = aniTextQueue.Dequeue();
                TextAnimationUtil.ShowTween(st.resultType, st.damageValue, st.dir, st.position, st.uuid, st.addtion);
            }
        }
    }

    /// <summary>
    /// Unregisters handlers and closes the connection first. During application quit it returns
    /// before removing listeners, the timer and the Lua modules.
    /// </summary>
    protected override void OnExit()
    {
        ProtocolUtil.Unregister(messageEvents);
        messageEvents.Clear();
        messageEvents = null;

        _bossTransform = null;
        Global.playedBossStoryRoleDic.Clear();
        if (connection != null)
        {
            connection.Close();
            connection = null;
        }
        if (Global.isApplicationQuit) return;
        EventManager.Instance.RemoveEventListener(GlobalEvent.Get("REACH_TELEPORT"), OnRequestTeleport);
        EventManager.Instance.RemoveEventListener(GlobalEvent.Get("REACH_DROP"), OnRequestPickup);

        EventManager.Instance.RemoveEventListener(GlobalEvent.Get("SCENE_LOADED"), OnPreloadSceneComplete);

        RemoveNetworkCheck();
        hasEnterScene = false;
        // Lua modules are uninstalled before the cached table is dropped, so a later OnInit
        // reloads them through LuaModuleInit.
        var UninstallAll = LuaModuleManager_Instance.Get<System.Action<LuaTable>>("UninstallAll");
        UninstallAll(LuaModuleManager_Instance);

        LuaModuleManager_Instance = null;
    }

}
