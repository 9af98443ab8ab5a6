/*
 * Drives the client login sequence from the login server to the first scene. OnInit registers a
 * handler for each connection event and message code. The flow runs from the login-server
 * connection (account auth) to the gateway address reply, then switches to the gateway connection
 * (gateway auth, role creation, scene entry) and finally installs the game or loading module. The
 * login and gateway connections, _netState and the ServerVar/Global values are shared between
 * handlers. OnInit must run first, and the gateway connection field is only set once OnGetGateway
 * or OnMainConnected has run. Update pumps whichever connections are currently connected.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
public class LoginModule : Module, ILifeUpdate
{
    private SocketConnection loginConnection;                 // 登陆服连接
    private SocketConnection connection;                      // 网关服连接
    /// <summary>
    /// Maps message codes and connection-event keys to their handlers. It is filled in OnInit,
    /// passed to ProtocolUtil.Register, and cleared and nulled in OnExit.
    /// </summary>
    private Dictionary<string, MessageDelegate> messageEvents;

    /// <summary>
    /// Set true after a successful gateway login in OnLogin, and reset to false by Update once the
    /// gateway connection is missing or disconnected.
    /// </summary>
    private bool _connected;
    /// <summary>
    /// Holds the last error value from message 001046. OnNetStateChange treats 1 as a forced close
    /// with an alert; any other value, including the initial 0, shows the relogin panel.
    /// </summary>
    private uint _netState;           // 网络连接状态

    /// <summary>
    /// These three values are captured once in OnInit and sent with the gateway auth message; wifi
    /// is sent as netType "0" and anything else as "1".
    /// </summary>
    private bool _isWifi;
    private string _operatingSystem;
    private string _deviceModel;

    public LoginModule()
        : base()
    {
    }

    protected override void OnInit()
    {
        messageEvents = new Dictionary<string, MessageDelegate>();
        messageEvents.Add(ConnectionManager.LOGIN,          OnLoginConnected);
        messageEvents.Add("001002",                         OnGetGateway);
        messageEvents.Add(ConnectionManager.MAIN,           OnMainConnected);
        messageEvents.Add("001004",                         OnLogin);
        messageEvents.Add("001008",                         OnCreateRole);
        messageEvents.Add("001010",                         OnEnterScene);
        messageEvents.Add("001046",                         ReceiveNetError);

        // 注册监听事件
        ProtocolUtil.Register(messageEvents);
        EventManager.Instance.AddEventListener(GlobalEvent.Get("NET_CLOSE"), OnNetStateChange);
        // Only the login connection is taken here; the gateway connection field stays null until
        // OnGetGateway or OnMainConnected assigns it.
        loginConnection = ConnectionManager.Instance.login;
        
        UIManager.Instance.ShowPanel("RegisterPanel");

        _isWifi = Util.IsWifi();                                
        _operatingSystem = SystemInfo.operatingSystem;          // 获取操作系统版本
        _deviceModel = SystemInfo.deviceModel;                  // 获取手机版本
        _netState = 0;                                          // 默认连接状态为正常状态
    }

    /// <summary>
    /// Stores the server-reported error so that the next NET_CLOSE event can choose between the
    /// alert and the relogin panel.
    /// </summary>
    private void ReceiveNetError(Message bc)
    {
        Proto.UserProto001046 msg = ProtocolUtil.Deserialize<Proto.UserProto001046>(bc);
        _netState = msg.connectionLastError;
    }

    /// <summary>
    /// Runs on NET_CLOSE. With _netState 1 it closes the gateway connection, hides two task panels
    /// and shows an alert whose confirm and cancel both call OnReLogin, so connection must already
    /// be set on that path; otherwise ReloginPanel is shown.
    /// </summary>
    private void OnNetStateChange(object param)
    {
        if (_netState == 1)
        {
            connection.Close();
            UIManager.Instance.HidePanel("TaskNPCTalkPanel");
            UIManager.Instance.HidePanel("TaskGetPanel");
            GameCommand.Alert(LanguageUtil.Get("topLoginTip1"), OnReLogin, OnReLogin);
        }
        else
        {
            UIManager.Instance.ShowPanel("ReloginPanel");
        }
    }
    /// <summary>
    /// 切换账户
    /// </summary>
    private void OnReLogin()
    {
        // Hands the account switch to the UI command named OnRelogin.
        GameCommand.CallUICommandMethod("OnRelogin");
    }

    /// <summary>
    /// First step after the login connection opens: sends the account name, provider and package
    /// IDs with an auth key. It also marks the login type as Common, so OnMainConnected later uses
    /// the gateway key rather than the relogin key.
    /// </summary>
    private void OnLoginConnected(Message bc)
    {
        Proto.UserProto001001 msg = new Proto.UserProto001001();
        msg.sdkProviderIndex = (uint)SDKPlatform.Provider;
        msg.agentPackageID = (uint)SDKPlatform.PackageID;
        msg.accountName = ServerVar.userID;

        // With an SDK the key comes from ServerVar; otherwise it is the MD5 of provider, user ID
        // and SIGN_LOGIN concatenated as strings in that order.
        string loginAuthKey = null;
        if (SDKPlatform.UseSdk)
            loginAuthKey = ServerVar.loginAuthKey;
        else
            loginAuthKey = Util.MD5Encrypt(SDKPlatform.Provider + ServerVar.userID + SDKPlatform.SIGN_LOGIN);

        msg.loginAuthKey = loginAuthKey;

        loginConnection.Send(msg);
        ServerVar.loginType = (int)ELoginType.Common;
        Log.Debug("登录服连接成功, Provider=" + SDKPlatform.Provider + " PackageID=" + SDKPlatform.PackageID + " userID=" + ServerVar.userID);
    }

    /// <summary>
    /// Handles the login server's reply. Only when code is 0 and authResult is Sucess does it store
    /// the gateway address and key, open the gateway connection, and close and destroy the login
    /// connection. A Fail result shows its error description, and a nonzero code does nothing.
    /// </summary>
    private void OnGetGateway(Message bc)
    {
        if (bc.code == 0)
        {
            Proto.UserProto001002 msg = ProtocolUtil.Deserialize<Proto.UserProto001002>(bc);
            if (msg.authResult == (uint)LoginResult.Sucess)                     //successs
            {
                ServerVar.server = msg.gateServerIP;
                ServerVar.port = msg.gateServerPort;
                ServerVar.gateServerAuthKey = msg.gateServerAuthKey;
                Log.Debug("网关地址获取成功 : Host：" + msg.gateServerIP + " Port：" + msg.gateServerPort);
                connection = ConnectionManager.Instance.main;
                connection.Connect(ServerVar.server, ServerVar.port);                        // 连接网关
                // These five codes are the same ones OnLogin maps to the loginError3 to
                // loginError7 toasts.
                connection.RegisterErrorCode(100401);
                connection.RegisterErrorCode(100402);
                connection.RegisterErrorCode(100403);
                connection.RegisterErrorCode(100404);
                connection.RegisterErrorCode(100405);
                loginConnection.Close();                     // 断开登陆连接
                loginConnection.Destory();
                // Any OnHeart delay already queued is removed before a new one is queued to fire
                // after 10 seconds.
                TimeManager.Instance.RemoveDelay(OnHeart);
                TimeManager.Instance.AddDelay("OnGetGateway", 10f, OnHeart);
            }
            else if (msg.authResult == (uint)LoginResult.Fail)                  //error message
            {
                GameCommand.ShowToast(msg.errorDesc);
            }
        }
    }

    private void OnDelayCallback(params object[] param)
    {
        UIManager.Instance.HidePanel("LoadingTipPanel");
    }

    /// <summary>
    /// Runs when the gateway connection opens and builds the gateway auth message from account,
    /// device and network info. For the key, Common login uses the key from OnGetGateway; any other
    /// login type uses the reloginKey saved by OnLogin.
    /// </summary>
    private void OnMainConnected(Message bc)
    {
        Log.Debug("网关连接成功");
        Proto.UserProto001003 msg = new Proto.UserProto001003();
        msg.loginType = ServerVar.loginType;
        msg.sdkProviderIndex = (uint)SDKPlatform.Provider;
        msg.accountName = ServerVar.userID;
        msg.agentPackageID = (uint)SDKPlatform.PackageID;
        msg.gateServerAuthKey = ServerVar.loginType == (uint)ELoginType.Common ? ServerVar.gateServerAuthKey : ServerVar.reloginKey;
        msg.clientVersion = "1.0";
        msg.netType = _isWifi ? "0" : "1";
        msg.sysVersion = _operatingSystem;                              // 操作系统版本
        msg.sysModel = _deviceModel;                                    // 手机型号
        try
        {
            // Each interface overwrites phoneMac, so the last interface's physical address is the
            // one sent. Any exception during enumeration or lookup falls back to the literal
            // placeholder.
            System.Net.NetworkInformation.NetworkInterface[] nets = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces(); //获取客户端的MAC地址
            foreach (System.Net.NetworkInformation.NetworkInterface nt in nets)
            {
                msg.phoneMac = nt.GetPhysicalAddress().ToString();
            }
        }
        catch (System.Exception)
        {
            msg.phoneMac = "unkonwn";
        }

        Log.Debug("operatingSystem = " + _operatingSystem);
        Log.Debug("deviceModel = " + _deviceModel);
        Log.Debug("phoneMac = " + msg.phoneMac);

        // connection is read from ConnectionManager again here, so this send does not depend on
        // OnGetGateway having set the field.
        connection = ConnectionManager.Instance.main;
        connection.Send(msg);
    }

    /// <summary>
    /// Handles the gateway auth reply. Success saves reloginKey for later reconnects, sets
    /// _connected and broadcasts LOGIN_COMPLETE. Any nonzero code broadcasts LOGIN_FAIL, with a
    /// toast only for 100401 to 100405; for example, 100403 shows loginError5.
    /// </summary>
    private void OnLogin(Message bc)
    {
        if (bc.code == 0)
        {
            Proto.UserProto001004 msg = ProtocolUtil.Deserialize<Proto.UserProto001004>(bc);
            ServerVar.reloginKey = msg.reloginKey;
            Log.Debug("网关登陆成功");
            _connected = true;
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("LOGIN_COMPLETE"));         // 广播登陆成功消息
            SDKInterface.SubmitRole(SDKSubmitRoleType.SELECT_SERVER);                               // 提交角色
        }
        else
        {
            if (bc.code == 100401)
            {
                GameCommand.ShowToast(LanguageUtil.Get("loginError3"));
            }
            else if (bc.code == 100402)
            {
                GameCommand.ShowToast(LanguageUtil.Get("loginError4"));
            }
            else if (bc.code == 100403)
            {
                GameCommand.ShowToast(LanguageUtil.Get("loginError5"));
            }
            else if (bc.code == 100404)
            {
                GameCommand.ShowToast(LanguageUtil.Get("loginError6"));
            }
            else if (bc.code == 100405)
            {
                GameCommand.ShowToast(LanguageUtil.Get("loginError7"));
            }
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("LOGIN_FAIL"));         // 广播登陆失败消息
        }
    }

    /// <summary>
    /// A created role with a positive guid is copied into Global and chosen at once by sending
    /// 001009 with that guid. A zero guid does nothing, and a nonzero code shows the localized
    /// error text for that code.
    /// </summary>
    private void OnCreateRole(Message bc)
    {
        if (bc.code == 0)
        {
            Proto.UserProto001008 msg = ProtocolUtil.Deserialize<Proto.UserProto001008>(bc);
            if (msg.roleGuid > 0)
            {
                Global.roleCreateTime = msg.roleCreateTime;
                Global.createRoleGuid = msg.roleGuid;
                Global.createRoleName = msg.roleName;
                Global.createRoleCareer = msg.career;
                Global.createRoleLevel = msg.level;

                Proto.UserProto001009 m = new Proto.UserProto001009();
                m.chooseRoleGuid = msg.roleGuid;
                connection.Send(m);

                SDKInterface.SubmitRole(SDKSubmitRoleType.CREATE_ROLE);
            }
        }
        else
        {
            UIManager.Instance.ShowPanel("ToastPanel",LanguageUtil.GetError(bc.code.ToString()));
        }
    }

    /// <summary>
    /// Applies the server's scene-entry data; nonzero codes return before deserializing. The player
    /// snapshot and server time are set first, then loginType picks the path: a relogin to the same
    /// map sends 002001 and clears roles, a relogin to another map records the previous map and
    /// installs the loading module, and a normal login installs the game module.
    /// </summary>
    private void OnEnterScene(Message bc)
    {
        if (bc.code != 0)
            return;
        Proto.UserProto001010 msg = ProtocolUtil.Deserialize<Proto.UserProto001010>(bc);
        if (bc.code == 0)
        {
            SimplePlayerData playerData = DataCenter.Instance.simplePlayerData;

            playerData.loginType = (ELoginType)msg.loginType;
            playerData.uuid = msg.roleGuid;
            playerData.name = msg.roleName;
            playerData.career = msg.career;
            playerData.loginLevel = msg.level;
            playerData.loginCurExp = msg.curExp;
            playerData.loginCurHP = msg.curHP;
            playerData.loginMaxHp = msg.maxHp;
            playerData.loginMapID = msg.mapID;
            playerData.loginCurPosX = msg.curPosX;
            playerData.loginCurPosY = msg.curPosY;
            playerData.loginCurPosHeight = msg.curPosHeight;
            playerData.loginServerUnixTime = msg.serverUnixTime;
            playerData.firstLoadedSceneTime = msg.firstLoadedSceneTime;

            // Subpackage setup is keyed on the role level. The crash-reporter user ID joins
            // platform type, package ID and role name with underscores.
            SubpackageManager.Instance.Init(msg.level);
            AudioManager.Instance.StopBgM();
            BuglyAgent.SetUserId(SDKPlatform.PlatformType + "_" + SDKPlatform.PackageID+"_"+msg.roleName);
        }

        Global.firstLoadedSceneTime = msg.firstLoadedSceneTime;
        Log.Debug("enter scene : " + msg.mapID + "    时间戳：" + msg.serverUnixTime);
        TimeManager.Instance.serverTime = msg.serverUnixTime;
        UIManager.Instance.HideAllPanel();
        if (msg.loginType == (uint)ELoginType.Relogin)
        {
            /** 断线重连 **/
            Global.isReconnect = true;
            // Global.mapID still holds the map from before the disconnect, so comparing it with
            // the server's map decides whether a scene load is needed.
            if (Global.mapID == msg.mapID)
            {
                Proto.UserProto002001 m = new Proto.UserProto002001();
                connection.Send(m);
                RoleManager.Instance.RemoveAll();
                Global.isMountUp = false;
            }
            else
            {
                Global.prevMapID = Global.mapID;
                Global.mapID = msg.mapID;
                UIManager.Instance.HideAllPanel();
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("REQUEST_CHANGE_SCENE"));
                RoleManager.Instance.RemoveAll();
                Global.isMountUp = false;
                ModuleManager.Install(ModuleType.LoadingModule);
            }
        }
        else
        {
            /** 登录 **/
            Global.isReconnect = false;
            Global.mapID = msg.mapID;
            ModuleManager.Install(ModuleType.GameModule);
        }
    }

    /// <summary>
    /// Each connection is pumped only while it reports connected. Once the gateway connection is
    /// missing or disconnected, _connected drops to false.
    /// </summary>
    public void Update(float deltaTime)
    {
        if (loginConnection != null && loginConnection.Connected)                 //登陆服心跳
        {
            loginConnection.Update();
        }

        if (connection != null && connection.Connected)                 //网关心跳
        {
            connection.Update();
        }
        else
        {
            if (_connected)
            {
                _connected = false;
            }
        }
    }

    /// <summary>
    /// Sends a ping stamped with Unix time in milliseconds, computed as UtcNow minus the 1970
    /// epoch; for example, 1.5 seconds past the epoch gives 1500. Nothing is sent while
    /// disconnected. connection must already have been assigned.
    /// </summary>
    private void OnHeart(params object[] param)
    {
        if (connection.Connected)
        {
            System.TimeSpan ts = System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            Proto.UserProto001011 msg = new Proto.UserProto001011();
            msg.pingSendTime = (ulong)System.Convert.ToInt64(ts.TotalMilliseconds);
            connection.Send(msg);
        }
    }

    /// <summary>
    /// Clears the handler table and closes the login connection, leaving the gateway connection
    /// untouched. The heartbeat delay is removed only when the application is not quitting.
    /// </summary>
    protected override void OnExit()
    {
        messageEvents.Clear();
        messageEvents = null;
        if (loginConnection != null)
        {
            loginConnection.Close();
            loginConnection = null;
        }

        if (!Global.isApplicationQuit)
        {
            TimeManager.Instance.RemoveDelay(OnHeart);
        }
    }
}
