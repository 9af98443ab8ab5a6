/*
 * Bridges the game to native store and platform login SDKs on Android and iOS. InitSDK must run
 * first: it reads the package description from StreamingAssets, sets SDKPlatform.PlatformType and
 * related values, attaches this component so the static Instance exists, and starts the matching
 * SDK. Login, Pay, SubmitRole and Exit branch on PlatformType and call UCGameSdk, YijieSDK,
 * IOSInterface or the Android activity. Native results come back through the instance
 * SDKCallback_* methods or OnMessage. These store the login record in ServerVar.sdkLoginData and
 * raise global events. PayResult later reads that stored login record again, so login must finish
 * before a purchase is reported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// The XLua attributes let Lua scripts call this class and let Lua patch its methods through
/// hotfixes.
/// </summary>
[Hotfix, LuaCallCSharp]
public class SDKInterface : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. InitSDK reads it right after adding the component, which relies on Awake
    /// running during AddComponent.
    /// </summary>
    private static SDKInterface Instance;
    private const string LOGOUT = "LOGOUT";

    /// <summary>
    /// Unity calls Awake when InitSDK adds the component, before InitSDK goes on to use Instance.
    /// </summary>
    void Awake()
    {
        // Keeps the callback target alive across scene loads, so native results that arrive after
        // a scene change still find this object.
        UnityEngine.Object.DontDestroyOnLoad(gameObject);
        Instance = this;
    }

    /// <summary>
    /// Instance entry point that native code reaches by object and method name. YijieSDK is given
    /// the names "SDKInterface" and "SDKCallback_LoginResult" as strings, so renaming this method
    /// or the object cuts off the callback.
    /// </summary>
    public void SDKCallback_LoginResult(string result)
    {
        LoginResult(result);
    }

    /// <summary>
    /// Native logout notification; it forwards to LogoutResult, which raises the logout event and
    /// starts a relogin.
    /// </summary>
    public void SDKCallback_Logout(string result)
    {
        LogoutResult(result);
    }

    /// <summary>
    /// Named as the pay callback in the YijieSDK.pay call; it forwards the raw result string to
    /// PayResult.
    /// </summary>
    public void SDKCallback_PayResult(string result)
    {
        PayResult(result);
    }

    /// <summary>
    /// Named as the exit callback in YijieSDK.exit; it forwards to ExitResult, which decides
    /// whether to quit.
    /// </summary>
    public void SDKCallback_ExitResult(string result)
    {
        ExitResult(result);
    }

    /// <summary>
    /// Must run once before any other SDK call, because every branch below reads
    /// SDKPlatform.PlatformType, which is set here.
    /// </summary>
    public static void InitSDK()
    {
        // VERSION_PACKAGE_INFO is a path relative to StreamingAssets. A null result means the
        // packaged file is missing; the method then logs an error and returns, leaving
        // PlatformType unset and no component attached.
        byte[] bytes = ResourceManager.LoadSyncFromStreamingAssets(VERSION_PACKAGE_INFO);
        if (bytes == null)
        {
            Log.Error("游戏出错，请重新安装");
            return;
        }
        string info = System.Text.Encoding.UTF8.GetString(bytes);
        // The file text is parsed into key/value pairs. The lookups below throw
        // KeyNotFoundException if "name", "provider", "package" or "cdn" is absent; "serverList"
        // is the only optional key.
        Dictionary<string, string> dict = StringUtil.StringToDict(info, null);

        try
        {
            // A name such as "yijie.abc" splits on '.' into ["yijie", "abc"], so PlatformType
            // becomes "abc". The same value is copied into SDKPlatformType.YIJIE, which makes the
            // later comparisons against SDKPlatformType.YIJIE match this package.
            if (dict["name"].StartsWith("yijie."))
            {
                string[] str = dict["name"].Split('.');
                SDKPlatform.PlatformType = str[1].Trim();
                SDKPlatformType.YIJIE = SDKPlatform.PlatformType;
            }
            else
            {
                SDKPlatform.PlatformType = dict["name"].Trim();
            }
            // int.Parse throws FormatException on non-numeric provider or package values. The
            // exception escapes InitSDK before the component is added.
            SDKPlatform.Provider = int.Parse(dict["provider"].Trim());
            SDKPlatform.PackageID = int.Parse(dict["package"].Trim());
            ServerVar.cdn = dict["cdn"].Trim();
            if (dict.ContainsKey("serverList")) ServerVar.serverList = dict["serverList"];
        }
        catch (Exception)
        {
            throw;
        }

        // A GameObject named exactly "SDKInterface" must already exist in the scene, or Find
        // returns null and AddComponent throws. The same name is passed to YijieSDK as the
        // callback target.
        var go = GameObject.Find("SDKInterface");
        go.AddComponent<SDKInterface>();

        // The UCGameSdk branch attaches its own callback component and initialises the SDK in
        // landscape mode with its internal debug mode turned off. Every other platform gets the
        // activity's "init" call.
        if (SDKPlatform.PlatformType == "aligame")
        {
            (Instance.gameObject).AddComponent<UCCallbackMessage>();

            GameParamInfo gameParamInfo = new GameParamInfo();
            gameParamInfo.GameId = 881943;
            gameParamInfo.EnablePayHistory = true;
            gameParamInfo.EnableUserChange = false;
            gameParamInfo.Orientation = UCOrientation.LANDSCAPE;
            SDKParams ucparams = new SDKParams();
            ucparams.Add("debugMode", false); // 开启SDK内部调试模式。可在 UC 游戏运营平台[产品接入>CP端调试]模块中查看接口调用详情
            ucparams.Add("gameParams", gameParamInfo);
            UCGameSdk.initSDK(ucparams);
        }
        else
        {
            Log.Debug("android init--------------");
            // Calls the no-argument instance method "init" on the current Android activity through
            // CallJava.
            CallJava("init");
        }
    }

    #region 登录

    /// <summary>
    /// Starts the login. The optional param is forwarded only on the generic Android path, and only
    /// when it is non-empty.
    /// </summary>
    public static void Login(string param = null)
    {
        Log.Debug("开始登录，PlatformType = " + SDKPlatform.PlatformType + " param = " + param);

        // Without an SDK, login succeeds at once with no userID or sdkLoginData being set, so
        // listeners of SDK_LOGIN_SUCCESS must cope with empty values in this mode.
        if (!SDKPlatform.UseSdk)
        {
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("SDK_LOGIN_SUCCESS"));
            return;
        }
        else
        {
            // Clears the previous account ID before the SDK answers, so a stale ID cannot survive
            // a failed or cancelled login. Two branches of LoginResult never set it again.
            ServerVar.userID = string.Empty;
        }
        if (SDKPlatform.PlatformType == "aligame")
        {
            UCGameSdk.login();
        }
        else if (SDKPlatform.PlatformType == SDKPlatformType.YIJIE)
        {
            // Each Android call fetches UnityPlayer.currentActivity and disposes both Java
            // wrappers after use; the same pattern repeats throughout this class.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // The listener must be registered before login, since the result comes back
                    // asynchronously as a message to the "SDKInterface" object's
                    // SDKCallback_LoginResult.
                    YijieSDK.setLoginListener(jo.GetRawObject(), "SDKInterface", "SDKCallback_LoginResult");
                    YijieSDK.login(jo.GetRawObject(), "Login");
                }
            }
        }
        else
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    if (string.IsNullOrEmpty(param))
                    {
                        jo.Call("login");
                    }
                    else
                    {
                        jo.Call("login", param);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Public static so both the native logout callback and other code can use it. It always
    /// triggers ConnectionManager.ReLogin after the event, whatever the result string holds.
    /// </summary>
    public static void LogoutResult(string result)
    {
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("SDK_LOGOUT_SUCCESS"));
        Singleton<ConnectionManager>.Instance.ReLogin();
    }

    /// <summary>
    /// Plain logout. The Java side answers through SDKCallback_Logout, which leads to LogoutResult
    /// and a relogin.
    /// </summary>
    public static void Logout()
    {
        if (!SDKPlatform.UseSdk)
        {
            return;
        }
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("logout");
            }
        }
    }

    /// <summary>
    /// Same Java "logout" call, but with the extra "no_callback" argument. It is the variant to use
    /// when the caller does not want the relogin flow.
    /// </summary>
    public static void LogoutWithoutRelogin()
    {
        if (!SDKPlatform.UseSdk)
        {
            return;
        }
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("logout", "no_callback");
            }
        }
    }

    /// <summary>
    /// Turns the SDK's login payload into ServerVar.sdkLoginData and ServerVar.userID, then raises
    /// SDK_LOGIN_SUCCESS. An empty result is ignored and no event fires. A missing key in any
    /// dictionary branch throws KeyNotFoundException before the event.
    /// </summary>
    public static void LoginResult(string result)
    {
        Log.Debug("LoginResult = " + result);
        if (string.IsNullOrEmpty(result))
        {
            return;
        }
        if (SDKPlatform.PlatformType == "aligame")
        {
            // In the UCGameSdk branch the whole result string is the token, and userID stays
            // empty.
            ServerVar.sdkLoginData = new UCParams { token = result };
        }
        else if (SDKPlatform.PlatformType == "huawei")
        {
            // JsonUtility fills HuaweiParams from the JSON result; playerId becomes the account
            // ID.
            ServerVar.sdkLoginData = JsonUtility.FromJson<HuaweiParams>(result);
            ServerVar.userID = ((HuaweiParams)ServerVar.sdkLoginData).playerId;
        }
        else if (SDKPlatform.PlatformType == "yingyongbao")
        {
            // The stored YYBParams is cast back by PayResult's first case, so this type must stay
            // in sdkLoginData for that platform's payments to work.
            ServerVar.sdkLoginData = JsonUtility.FromJson<YYBParams>(result);
            ServerVar.userID = ((YYBParams)ServerVar.sdkLoginData).open_id;
        }
        else if (SDKPlatform.PlatformType == "jinli")
        {
            // StringUtil.StringToDict splits the key/value text; the keys read here must all be
            // present.
            var dict = StringUtil.StringToDict(result);
            ServerVar.sdkLoginData = new JinliParams { mToken = dict["mToken"], mPlayerId = dict["mPlayerId"] };
            ServerVar.userID = ((JinliParams)ServerVar.sdkLoginData).mPlayerId;
        }
        else if (SDKPlatform.PlatformType == "xiaomi")
        {
            var dict = StringUtil.StringToDict(result);
            ServerVar.sdkLoginData = new XiaomiParams { mToken = dict["mToken"], mPlayerId = dict["mPlayerId"] };
            ServerVar.userID = ((XiaomiParams)ServerVar.sdkLoginData).mPlayerId;
        }
        else if (SDKPlatform.PlatformType == "vivo")
        {
            var dict = StringUtil.StringToDict(result);
            ServerVar.sdkLoginData = new VivoParams { mToken = dict["mToken"], mPlayerId = dict["mPlayerId"], mPlayerName = dict["mPlayerName"] };
            ServerVar.userID = ((VivoParams)ServerVar.sdkLoginData).mPlayerId;
        }
        else if (SDKPlatform.PlatformType == "oppo")
        {
            var dict = StringUtil.StringToDict(result);
            ServerVar.sdkLoginData = new OppoParams { mToken = dict["mToken"], SessionId = dict["SessionId"] };
            ServerVar.userID = ((OppoParams)ServerVar.sdkLoginData).SessionId;
        }
        else if (SDKPlatform.PlatformType == "lenovo")
        {
            var dict = StringUtil.StringToDict(result);
            // The LenovoParams branch stores only the token and leaves userID as Login cleared it.
            // The CoolpadParams branch does the same.
            ServerVar.sdkLoginData = new LenovoParams { mToken = dict["mToken"] };
        }
        else if (SDKPlatform.PlatformType == "meizu")
        {
            var dict = StringUtil.StringToDict(result);
            ServerVar.sdkLoginData = new MeizuParams { mToken = dict["mToken"], mPlayerId = dict["mPlayerId"], mName = dict["mName"] };
            ServerVar.userID = ((MeizuParams)ServerVar.sdkLoginData).mPlayerId;
        }
        else if (SDKPlatform.PlatformType == "coolpad")
        {
            var dict = StringUtil.StringToDict(result);
            ServerVar.sdkLoginData = new CoolpadParams { mToken = dict["mToken"] };
        }
        else if (SDKPlatform.PlatformType == "jiujiuyou")
        {
            var dict = StringUtil.StringToDict(result);
            ServerVar.sdkLoginData = new JiuJiuYouParams { mToken = dict["mToken"], mPlayerId = dict["mPlayerId"] };
            ServerVar.userID = ((JiuJiuYouParams)ServerVar.sdkLoginData).mPlayerId;
        }
        else if (SDKPlatform.PlatformType == "jjy_juhe")
        {
            var dict = StringUtil.StringToDict(result);
            ServerVar.sdkLoginData = new JiuJiuYouParams { mToken = dict["mToken"], mPlayerId = dict["mPlayerId"] };
            ServerVar.userID = ((JiuJiuYouParams)ServerVar.sdkLoginData).mPlayerId;
        }
        else if (SDKPlatform.PlatformType == SDKPlatformType.YIJIE)
        {
            // The YIJIE result is JSON with a "result" code. Codes "0" and "2" return without any
            // event. Code "1" needs a "userinfo" object, whose "id" must parse as a long. Any
            // other code falls through to the success event with sdkLoginData unchanged.
            SFJSONObject payObj = new SFJSONObject(result);
            string code = (string)payObj.get("result");
            string customParams = (string)payObj.get("customParams");
            if (code == "0")
            {
                Log.Debug("login result = logout, customParams:" + customParams);
                return;
            }
            else if (code == "2")
            {
                Log.Debug("login result = login failed, customParams:" + customParams);
                return;
            }
            else if (code == "1")
            {
                Log.Debug("login result = login success, ustomParams:" + customParams);
                SFJSONObject userObj = (SFJSONObject)payObj.get("userinfo");
                if (userObj == null) return;
                long id = long.Parse((string)userObj.get("id"));
                string channelId = (string)userObj.get("channelid");
                string channelUserId = (string)userObj.get("channeluserid");
                string userName = (string)userObj.get("username");
                string token = (string)userObj.get("token");
                string productCode = (string)userObj.get("productcode");

                Log.Debug("## id:" + id + " channelId:" + channelId
                    + " ChannelUserId:" + channelUserId + " UserName:" + userName
                    + " ProductCode:" + productCode);
                // The channel's user ID, not the numeric id, becomes the account ID.
                ServerVar.userID = channelUserId;
                ServerVar.sdkLoginData = new YijieParams { token = token, channelid = channelId, channeluserid = channelUserId, productcode = productCode, username = userName };
            }
        }
        else
        {
            // Generic platforms deliver key/value text. The whole dictionary is stored, because
            // PayResult's default case posts every entry back to the server. "channel_userid" is
            // optional.
            Dictionary<string, string> dict = StringUtil.StringToDict(result);
            if (dict.ContainsKey("channel_userid"))
            {
                ServerVar.userID = dict["channel_userid"];
            }
            ServerVar.sdkLoginData = dict;
        }
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("SDK_LOGIN_SUCCESS"));
    }

    /// <summary>
    /// Asks the Android activity for ready-made payment details for the item. A null or empty
    /// reply, or "0", returns false so Pay falls back to a server request. Any other reply is
    /// parsed into a UserProto015100 and paid through Pay(0, msg).
    /// </summary>
    static bool Test_GetPayInfos(uint charge_item_id)
    {
        string info = string.Empty;
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // The uint item ID is narrowed to int for the Java call.
                info = jo.Call<string>("getPayInfos", (int)charge_item_id);
            }
        }
        Log.Debug("GetPayInfos:" + info);
        if (info == "0" || string.IsNullOrEmpty(info))
        {
            return false;
        }
        var dict = StringUtil.StringToDict(info);
        var msg = new Proto.UserProto015100();
        if (dict.ContainsKey("orderID")) msg.orderID = dict["orderID"];
        if (dict.ContainsKey("rechargeItemName")) msg.rechargeItemName = dict["rechargeItemName"];
        if (dict.ContainsKey("rechargeItemCount")) msg.rechargeItemCount = dict["rechargeItemCount"];
        if (dict.ContainsKey("cashAmount")) msg.cashAmount = dict["cashAmount"];
        if (dict.ContainsKey("sdkAuthSign")) msg.sdkAuthSign = dict["sdkAuthSign"];
        if (dict.ContainsKey("callbackUrl")) msg.callbackUrl = dict["callbackUrl"];
        if (dict.ContainsKey("callbackInfos")) msg.callbackInfos = dict["callbackInfos"];
        // uint.Parse throws if the Java side sends a non-numeric or negative rechargeShopItemID.
        // Absent keys leave the message fields at their defaults.
        if (dict.ContainsKey("rechargeShopItemID")) msg.rechargeShopItemID = uint.Parse(dict["rechargeShopItemID"]);
        Pay(0, msg);
        return true;
    }

    /// <summary>
    /// Runs in two stages. A non-zero charge_item_id starts an order, from the activity's
    /// getPayInfos if it answers or else by sending UserProto015099 to the server. A zero ID means
    /// msg already carries the order and is handed to the SDK. With ID 0, msg must be non-null,
    /// since its fields are read at once.
    /// </summary>
    public static void Pay(uint charge_item_id, Proto.UserProto015100 msg = null)
    {
        // The early returns keep the two stages apart: an order request never goes on to the SDK
        // payment code in the same call.
        if (charge_item_id > 0)
        {
            if (Test_GetPayInfos(charge_item_id))
            {
                return;
            }
            var payReq = new Proto.UserProto015099();
            payReq.rechargeShopItemID = charge_item_id;
            Singleton<ConnectionManager>.Instance.main.Send(payReq);
            Log.Debug("请求购买：" + charge_item_id);
            return;
        }

        // With no SDK the order message is dropped here, after the server request path above has
        // already returned.
        if (!SDKPlatform.UseSdk)
        {
            return;
        }
        Log.Debug("msg.orderID = " + msg.orderID +
            "\nmsg.cashAmount = " + msg.cashAmount +
            "\nmsg.callbackUrl = " + msg.callbackUrl +
            "\nmsg.callbackInfos = " + msg.callbackInfos +
            "\nmsg.sdkAuthSign = " + msg.sdkAuthSign +
            "\nmsg.rechargeShopItemID = " + msg.rechargeShopItemID);

        if (SDKPlatform.PlatformType == "shenhai_ios"
            || SDKPlatform.PlatformType == "jingwan_ios"
            || SDKPlatform.PlatformType == "xingwan_ios"
            || SDKPlatform.PlatformType == "jiujiuyou_ios")
        {
            // Builds a "~"-joined string for iOS. The cash amount is parsed as a float and
            // truncated toward zero, so "6.99" becomes 6. The fixed 999 and the order fields
            // follow in that order.
            var payParam = StringUtil.Join("~", (int)float.Parse(msg.cashAmount), 999, msg.orderID, msg.callbackInfos);
            IOSInterface.Pay(payParam);
        }
        else if (SDKPlatform.PlatformType == "aligame")
        {
            SDKParams ucparams = new SDKParams();
            ucparams.Add("accountId", ServerVar.userID);
            ucparams.Add("cpOrderId", msg.orderID);
            // UCGameSdk receives the amount string unchanged, together with the server-provided
            // sign and its type label.
            ucparams.Add("amount", msg.cashAmount);
            ucparams.Add("notifyUrl", msg.callbackUrl);
            ucparams.Add("callbackInfo", msg.callbackInfos);
            ucparams.Add("signType", "Core/MD5");
            ucparams.Add("sign", msg.sdkAuthSign);
            UCGameSdk.pay(ucparams);
        }
        else if (SDKPlatform.PlatformType == SDKPlatformType.YIJIE)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // The amount is truncated the same way as on iOS. rechargeItemCount must be an
                    // integer string, or int.Parse throws. "SDKCallback_PayResult" names the
                    // method that receives the outcome.
                    YijieSDK.pay(jo.GetRawObject(), "SDKInterface", (int)float.Parse(msg.cashAmount),
                        msg.rechargeItemName, int.Parse(msg.rechargeItemCount), msg.callbackInfos, msg.callbackUrl, "SDKCallback_PayResult");
                }
            }
        }
        else
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // RoleManager.master is used without a null check, so this path needs a
                    // logged-in role.
                    var master = Singleton<RoleManager>.Instance.master;
                    int chargeAmount = Singleton<DataCenter>.Instance.Get<int>("currencyData.Cash");
                    int vipLevel = Singleton<DataCenter>.Instance.Get<int>("playerData.vipLevel");
                    // Sends one JSON object to the activity's "pay". callbackInfos is sent three
                    // ways: raw, Base64 of its UTF-8 bytes, and URL-encoded. A vipLevel of 0 is
                    // reported as 1, and an empty guild name is replaced by a fixed placeholder.
                    var jsonString = StringUtil.GetJsonString("cashAmount", msg.cashAmount,
                        "rechargeItemName", msg.rechargeItemName,
                        "rechargeItemCount", msg.rechargeItemCount,
                        "rechargeShopItemID", msg.rechargeShopItemID.ToString(),
                        "callbackInfos", msg.callbackInfos,
                        "callbackInfos_Base64", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(msg.callbackInfos)),
                        "callbackInfos_URLEncode", StringUtil.UrlEncode(msg.callbackInfos),
                        "orderID", msg.orderID,
                        "callbackUrl", msg.callbackUrl,
                        "sdkAuthSign", msg.sdkAuthSign,
                        "zoneID", ServerVar.serverId.ToString(),
                        "zoneName", ServerVar.serverName,
                        "roleLevel", Singleton<DataCenter>.Instance.playerData.level.ToString(),
                        "vip", (vipLevel == 0 ? 1 : vipLevel).ToString(),
                        "roleName", master.playerData.name,
                        "balance", chargeAmount.ToString(),
                        "partyName", string.IsNullOrEmpty(master.playerData.gangName) ? "길드없음" : master.playerData.gangName,
                        "roleId", master.playerData.uuid.ToString()
                        );

                    jo.Call("pay", jsonString);
                }
            }
        }

    }

    /// <summary>
    /// Reports a finished payment to a charge endpoint on ServerVar.centerServer by calling
    /// HttpUtil.PhpPost. Which case runs depends on the platform, and each case needs the matching
    /// sdkLoginData type left by LoginResult or OnMessage.
    /// </summary>
    public static void PayResult(string result)
    {
        Log.Debug("------------ PayResult = " + result);
        switch (SDKPlatform.PlatformType)
        {
            case "yingyongbao":
                // The cast to YYBParams throws InvalidCastException if login stored a different
                // type.
                var payParams = JsonUtility.FromJson<SDKPayParam>(result);
                var logindata = (YYBParams)ServerVar.sdkLoginData;
                string yybpayurl = EditorConfig.HttpPrefix + ServerVar.centerServer + "/interface/charge/yingyongbao";

                // When the stored login platform is "1", openkey uses pay_token and the first set
                // of session labels and type; any other value uses access_token and the second
                // set. amt and cbi come from the pay result JSON.
                string yybpostData = "openid=" + logindata.open_id
                    + "&openkey=" + (logindata.platform == "1" ? logindata.pay_token : logindata.access_token)
                    + "&pay_token=" + logindata.pay_token
                    + "&pf=" + logindata.pf
                    + "&zoneid=" + ServerVar.serverId
                    + "&pfkey=" + logindata.pf_key
                    + "&session_id=" + (logindata.platform == "1" ? "openid" : "hy_gameid")
                    + "&session_type=" + (logindata.platform == "1" ? "kp_actoken" : "wc_actoken")
                    + "&amt=" + payParams.amount + "&type=" + (logindata.platform == "1" ? "qq" : "wx") + "&mothod=charge&cbi=" + payParams.callbackInfos;
                Log.Debug(yybpayurl + "\n" + yybpostData);
                HttpUtil.PhpPost(yybpayurl, null, yybpostData);
                break;
            default:
                string postData = string.Empty;

                // The as-cast yields null unless login stored a Dictionary<string, string>, which
                // only the generic LoginResult branch and the generic OnMessage branch do; the
                // foreach would then throw NullReferenceException.
                var defaultParams = ServerVar.sdkLoginData as Dictionary<string, string>;

                // Login fields go first and pay fields after. A key present in both appears twice
                // in the body, for example "&uid=1&uid=2".
                foreach (var item in defaultParams)
                {
                    postData += "&" + item.Key + "=" + item.Value;
                }

                var payresultParams = StringUtil.StringToDict(result);
                foreach (var item in payresultParams)
                {
                    // request_url is kept out of the body because it chooses the destination
                    // instead.
                    if (item.Key != "request_url")
                    {
                        postData += "&" + item.Key + "=" + item.Value;
                    }
                }

                // Drops the leading '&' left by the loops. With login {a:1} and result {b:2} the
                // body is "a=1&b=2". If both dictionaries are empty the string is empty and
                // Substring(1) throws ArgumentOutOfRangeException.
                postData = postData.Substring(1);
                string payurl = EditorConfig.HttpPrefix + ServerVar.centerServer + "/interface/charge/common";
                // A request_url in the pay result overrides the default common charge endpoint.
                if (payresultParams.ContainsKey("request_url"))
                {
                    payurl = payresultParams["request_url"];
                }
                Log.Debug(payurl + "\n" + postData);
                HttpUtil.PhpPost(payurl, null, postData);
                break;
        }
    }
    #endregion

    #region  提交角色信息

    /// <summary>
    /// Builds the 15-field "~"-joined role record for IOSInterface.SubmitRoleInfo. Field order is
    /// positional, so every case must keep the same layout: type, server ID, server name, "1", role
    /// ID, name, level, vip, create time, guild, career, user ID, balance, power, career again.
    /// </summary>
    private static string GetIOSPlayerInfo(SDKSubmitRoleType submitType)
    {
        string info = string.Empty;
        switch (submitType)
        {
            case SDKSubmitRoleType.SELECT_SERVER:
                // Before a role exists, the role fields are filled with zeros and empty strings.
                info = StringUtil.Join("~", (int)submitType, ServerVar.serverId, ServerVar.serverName, "1", 0, string.Empty, 0, 0, 0, string.Empty, 0, ServerVar.userID,0, 0, 0);
                break;
            case SDKSubmitRoleType.CREATE_ROLE:
                info = StringUtil.Join("~", (int)submitType, ServerVar.serverId, ServerVar.serverName, "1", Global.createRoleGuid, Global.createRoleName, Global.createRoleLevel, 0, Global.roleCreateTime, "길드없음", Global.createRoleCareer, ServerVar.userID,0, 0, Global.createRoleCareer);
                break;
            // ENTER_GAME and LEVEL_UP share this case. A null master leaves info empty, and
            // SubmitRole then sends nothing. QUIT_GAME has no case here, so on iOS it always
            // returns an empty string.
            case SDKSubmitRoleType.ENTER_GAME:
            case SDKSubmitRoleType.LEVEL_UP:
                var master = Singleton<RoleManager>.Instance.master;
                if (master != null)
                {
                    int chargeAmount = Singleton<DataCenter>.Instance.Get<int>("currencyData.Cash");
                    int vipLevel = Singleton<DataCenter>.Instance.Get<int>("playerData.vipLevel");
                    int fightpower = Singleton<DataCenter>.Instance.Get<int>("playerData.fightPower");
                    info = StringUtil.Join("~", (int)submitType, ServerVar.serverId, ServerVar.serverName, "1", master.playerData.uuid, master.playerData.name, master.playerData.level, vipLevel == 0 ? 1 : vipLevel, Global.roleCreateTime, string.IsNullOrEmpty(master.playerData.gangName) ? "길드없음" : master.playerData.gangName, master.playerData.career, ServerVar.userID, chargeAmount , fightpower, master.playerData.career);
                }
                break;
        }
        return info;
    }

    /// <summary>
    /// Android builds a JSON object instead of a "~" string, with the same key set in every case.
    /// QUIT_GAME is handled here, unlike on iOS. A null master again yields an empty string.
    /// </summary>
    private static string GetAndroidPlayerInfo(SDKSubmitRoleType submitType)
    {
        string info = string.Empty;
        int typeValue = (int)submitType;
        switch (submitType)
        {
            case SDKSubmitRoleType.SELECT_SERVER:
                // Before a role exists, role fields are sent as placeholders: level "1", vip "1",
                // balance "0" and a fixed party name.
                info = StringUtil.GetJsonString("submitType", typeValue.ToString(), "roleId", string.Empty, "roleName", string.Empty, "roleLevel", "1",
                    "zoneId", ServerVar.serverId.ToString(), "zoneName", ServerVar.serverName, "balance", "0", "vip", "1", "partyName", "길드없음", "roleCTime", string.Empty, "roleLevelMTime", "-1");
                break;
            case SDKSubmitRoleType.CREATE_ROLE:
                info = StringUtil.GetJsonString("submitType", typeValue.ToString(), "roleId", Global.createRoleGuid.ToString(), "roleName", Global.createRoleName.ToString(), "roleLevel", Global.createRoleLevel.ToString(),
                    "zoneId", ServerVar.serverId.ToString(), "zoneName", ServerVar.serverName, "balance", "0", "vip", "1", "partyName", "길드없음", "roleCTime", Global.roleCreateTime.ToString(), "roleLevelMTime", "-1");
                break;
            case SDKSubmitRoleType.ENTER_GAME:
            case SDKSubmitRoleType.LEVEL_UP:
            case SDKSubmitRoleType.QUIT_GAME:
                var master = Singleton<RoleManager>.Instance.master;
                if (master != null)
                {
                    int chargeAmount = Singleton<DataCenter>.Instance.Get<int>("currencyData.Cash");
                    int vipLevel = Singleton<DataCenter>.Instance.Get<int>("playerData.vipLevel");
                    int fightpower = Singleton<DataCenter>.Instance.Get<int>("playerData.fightPower");
                    // The level comes from DataCenter.playerData, not from master, and a vipLevel
                    // of 0 is reported as 1, matching Pay.
                    info = StringUtil.GetJsonString("submitType", typeValue.ToString(), "roleId", master.playerData.uuid.ToString(), "roleName", master.playerData.name, "roleLevel", Singleton<DataCenter>.Instance.playerData.level.ToString(), "zoneId", ServerVar.serverId.ToString(),
                        "zoneName", ServerVar.serverName, "balance", chargeAmount.ToString(), "vip", (vipLevel == 0 ? 1 : vipLevel).ToString(),
                        "partyName", string.IsNullOrEmpty(master.playerData.gangName) ? "길드없음" : master.playerData.gangName, "roleCTime", Global.roleCreateTime.ToString(), "roleLevelMTime", "-1");
                }
                break;
        }
        return info;
    }

    /// <summary>
    /// Does nothing without an SDK. The UCGameSdk and YIJIE branches ignore submitType and send the
    /// current role whenever they are called. iOS and other Android platforms use the per-type
    /// builders above.
    /// </summary>
    public static void SubmitRole(SDKSubmitRoleType submitType = SDKSubmitRoleType.SELECT_SERVER)
    {
        if (!SDKPlatform.UseSdk)
        {
            return;
        }
        if (SDKPlatform.PlatformType == "aligame")
        {
            var master = Singleton<RoleManager>.Instance.master;
            if (master == null)
            {
                return;
            }
            SDKParams ucparams = new SDKParams();
            ucparams.Add("roleId", master.playerData.uuid.ToString());
            ucparams.Add("roleName", master.playerData.name);
            // UCGameSdk receives the level and creation time as long values instead of strings.
            ucparams.Add("roleLevel", (long)Singleton<DataCenter>.Instance.playerData.level);
            ucparams.Add("roleCTime", (long)Global.roleCreateTime);
            ucparams.Add("zoneId", ServerVar.serverId.ToString());
            ucparams.Add("zoneName", ServerVar.serverName);
            UCGameSdk.submitRoleData(ucparams);
        }
        else if (SDKPlatform.PlatformType == SDKPlatformType.YIJIE)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    var master = Singleton<RoleManager>.Instance.master;
                    if (master == null)
                    {
                        return;
                    }
                    // After setRoleData, the same role JSON is pushed under four event keys in one
                    // call, regardless of which submitType triggered it.
                    YijieSDK.setRoleData(jo.GetRawObject(), master.playerData.uuid.ToString(), master.playerData.name,
                        Singleton<DataCenter>.Instance.playerData.level.ToString(), ServerVar.serverId.ToString(),
                        ServerVar.serverName);
                    int chargeAmount = Singleton<DataCenter>.Instance.Get<int>("currencyData.Cash");
                    int vipLevel = Singleton<DataCenter>.Instance.Get<int>("playerData.vipLevel");
                    SFJSONObject roleObj = new SFJSONObject();
                    roleObj.put("roleId", master.playerData.uuid.ToString());
                    roleObj.put("roleName", master.playerData.name);
                    roleObj.put("roleLevel", Singleton<DataCenter>.Instance.playerData.level.ToString());
                    roleObj.put("zoneId", ServerVar.serverId.ToString());
                    roleObj.put("zoneName", ServerVar.serverName);
                    roleObj.put("balance", chargeAmount.ToString());
                    roleObj.put("vip", (vipLevel == 0 ? 1 : vipLevel).ToString());
                    roleObj.put("partyName", string.IsNullOrEmpty(master.playerData.gangName) ? "길드없음" : master.playerData.gangName);
                    roleObj.put("roleCTime", Global.roleCreateTime.ToString());
                    roleObj.put("roleLevelMTime", "-1");
                    YijieSDK.setData(jo.GetRawObject(), "createrole", roleObj.toString());
                    YijieSDK.setData(jo.GetRawObject(), "levelup", roleObj.toString());
                    YijieSDK.setData(jo.GetRawObject(), "enterServer", roleObj.toString());
                    YijieSDK.setData(jo.GetRawObject(), "loginGameRole", roleObj.toString());
                }
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            var info = GetIOSPlayerInfo(submitType);
            if (string.IsNullOrEmpty(info))
            {
                return;
            }
            IOSInterface.SubmitRoleInfo(info);
        }
        else
        {
            var info = GetAndroidPlayerInfo(submitType);
            Log.Debug("android updatePlayerInfo--------------\n" + info);
            // An empty info means there is no role to report, or the type has no case, so the
            // native call is skipped.
            if (string.IsNullOrEmpty(info))
            {
                return;
            }
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("submitRoleInfo", info);
                }
            }
        }
    }
    #endregion

    #region 退出
    /// <summary>
    /// Starts the platform exit flow, then always reports QUIT_GAME. Without an SDK that report
    /// returns at once because of its UseSdk check.
    /// </summary>
    public static void Exit()
    {
        Log.Debug("Exit--------------");
        // UCGameSdk exits with no result handling in this class, unlike YIJIE, whose answer comes
        // back through ExitResult.
        if (SDKPlatform.PlatformType == "aligame")
        {
            UCGameSdk.exitSDK();
        }
        else if (SDKPlatform.PlatformType == SDKPlatformType.YIJIE)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    YijieSDK.exit(jo.GetRawObject(), "SDKInterface", "SDKCallback_ExitResult");
                }
            }
        }
        else
        {
            if (SDKPlatform.UseSdk)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        jo.Call("exit");
                    }
                }
            }
            else
            {
                // Without an SDK, exit is handed to the Lua function QuitGameAlert in the
                // "Core/Command" module. Its absence would throw here.
                var command = LuaFunction.require("Core/Command");
                var func = command.Get<Action>("QuitGameAlert");
                func();
            }
        }
        SubmitRole(SDKSubmitRoleType.QUIT_GAME);
    }

    /// <summary>
    /// Parses the YIJIE exit answer. Code "1" quits at once. Code "0" quits only when data is
    /// "true" and keeps running on "false". Any other code does nothing.
    /// </summary>
    public static void ExitResult(string result)
    {
        Log.Debug("------------ ExitResult = " + result);
        SFJSONObject jsonObj = new SFJSONObject(result);
        string code = (string)jsonObj.get("result");
        string data = (string)jsonObj.get("data");
        if (code == "0")
        {
            if (data.Equals("true"))
            {
                Application.Quit();
            }
            else if (data.Equals("false"))
            {
                // 取消退出
            }
        }
        else if (code == "1")
        {
            Application.Quit();
        }
    }
    #endregion

    #region 从相册获取照片
    /// <summary>
    /// Asks the activity's "TakePhoto" to pick an image; a null argument becomes "takeSave". The
    /// outcome returns through SDKCallback_TakePhotoResult.
    /// </summary>
    public static void GetPhotoByAlbum(string result = null)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("TakePhoto", result ?? "takeSave");
            }
        }
    }

    /// <summary>
    /// Saves the received bytes as image.png under the persistent data path, replacing any earlier
    /// file. It then raises the album event with the literal "result" instead of a path.
    /// </summary>
    private static void SuccessCallback(byte[] binary)
    {
        string path = ResourceManager.PersistentPath + "/image.png";
        Debug.Log("SaveLocalPhoto:" + path);
        // Util.CreateDirectory is given the file path, so it is expected to make the parent folder
        // before WriteAllBytes runs.
        Util.CreateDirectory(path);
        System.IO.File.WriteAllBytes(path, binary);
        TakePhotoResult("result");
    }

    private static void CancelCallback(string param)
    {
    }

    /// <summary>
    /// Native entry point for the photo result; the result string is passed on unchanged as the
    /// event argument.
    /// </summary>
    public void SDKCallback_TakePhotoResult(string result)
    {
        TakePhotoResult(result);
    }

    public static void TakePhotoResult(string result)
    {
        Debug.Log("回调选中照片" + result);
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("GET_ALBUM_PHOTO"), result);
    }
    #endregion

    public void OnResume()
    {

    }

    /// <summary>
    /// Receives iOS messages shaped "code;payload". Code 0 is a login, 1 device info, 2 a relogin
    /// request, and 3 a pay result, which is handled only by the generic branch. Convert.ToInt16
    /// throws on a non-numeric code, and a message without ';' throws at infos[1].
    /// </summary>
    public void OnMessage(string info)
    {
        Log.Debug("IOS OnMessage:" + info);
        var infos = info.Split(';');
        var fun = Convert.ToInt16(infos[0]);
        if (SDKPlatform.PlatformType == "shenhai_ios")
        {
            if (fun == 0)
            {
                // The payload is split on '&' and read by position, skipping element 0. For
                // "x&uid=42&tokenid=abc", userID becomes "42" and the token "abc".
                var login = infos[1].Split('&');
                var token = login[2].Replace("tokenid=", string.Empty);
                ServerVar.userID = login[1].Replace("uid=", string.Empty);
                ServerVar.sdkLoginData = new ShenHaiParams { token = token };
                Log.Debug("IOS 登录返回------userID:" + ServerVar.userID);
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("SDK_LOGIN_SUCCESS"));
            }
            else if (fun == 1)
            {
                InitPhoneInfo(infos[1]);
            }
            else if (fun == 2)
            {
                Singleton<ConnectionManager>.Instance.ReLogin();
            }
        }
        else if (SDKPlatform.PlatformType == "jingwan_ios")
        {
            if (fun == 0)
            {
                var login = infos[1].Split('&');
                var uid = login[1].Replace("uid=", string.Empty);
                var token = login[2].Replace("tokenid=", string.Empty);
                // The jingwan_ios payload has a fourth element, for example "time=1700", which
                // becomes the long timestamp 1700. A non-numeric value throws.
                long timestamp = Convert.ToInt64(login[3].Replace("time=", string.Empty));
                ServerVar.userID = uid;
                ServerVar.sdkLoginData = new JingWanParams { uid = uid, token = token, timestamp = timestamp };
                Log.Debug("IOS 登录返回------userID:" + ServerVar.userID + "time:" + timestamp);
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("SDK_LOGIN_SUCCESS"));
            }
            else if (fun == 1)
            {
                InitPhoneInfo(infos[1]);
            }
            else if (fun == 2)
            {
                Singleton<ConnectionManager>.Instance.ReLogin();
            }
        }
        else
        {
            if (fun == 0)
            {
                //IOS 登录成功回调
                Dictionary<string, string> dict = StringUtil.StringToDict(infos[1]);
                if (dict.ContainsKey("channel_userid"))
                {
                    ServerVar.userID = dict["channel_userid"];
                }
                ServerVar.sdkLoginData = dict;
                Log.Debug("IOS 登录返回------" + infos[1]);
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("SDK_LOGIN_SUCCESS"));
            }
            else if (fun == 1)
            {
                InitPhoneInfo(infos[1]);
            }
            else if (fun == 2)
            {
                Singleton<ConnectionManager>.Instance.ReLogin();
            }
            else if (fun == 3)
            {
                PayResult(infos[1]);
            }
        }
    }

    /// <summary>
    /// Expects five "~"-separated fields: model, system version, uid, available memory and network
    /// type. "iPhone~17~u1~512~IPv4" gives memory 512 and isIpv4 true. Any other text in the fifth
    /// field, including "ipv4", gives false. Fewer fields throw IndexOutOfRangeException.
    /// </summary>
    void InitPhoneInfo(string info)
    {
        var strs = info.Split('~');
        Global.phoneInfo = new PhoneInfo
        {
            model = strs[0],
            systemVersion = strs[1],
            uid = strs[2],
            availableMemory = Convert.ToInt32(strs[3]),
            isIpv4 = (strs[4] == "IPv4")
        };
    }

    #region SDK Callback
    /// <summary>
    /// Native low-memory notice; it asks UIManager to release UI resources it can free.
    /// </summary>
    public void SDKCallback_OnLowMemory(string result)
    {
        Singleton<UIManager>.Instance.AutoRelease();
    }
    #endregion

    #region CallJava
    /// <summary>
    /// Calls a method on the current Android activity object. A null param makes a no-argument
    /// call, while an empty string is still passed as one argument. isStatic switches to CallStatic
    /// on the same activity object.
    /// </summary>
    public static void CallJava(string javeFuncName, string param = null, bool isStatic = false)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                if (isStatic)
                {
                    if (param == null)
                    {
                        jo.CallStatic(javeFuncName);
                    }
                    else
                    {
                        jo.CallStatic(javeFuncName, param);
                    }
                }
                else
                {
                    if (param == null)
                    {
                        jo.Call(javeFuncName);
                    }
                    else
                    {
                        jo.Call(javeFuncName, param);
                    }
                }
            }
        }
    }
    #endregion

    #region 截图

    /// <summary>
    /// Instance method, because coroutines need a MonoBehaviour to run on. It returns before the
    /// file is written.
    /// </summary>
    public void CapruerScreen(string path)
    {
        StartCoroutine(CaptureScreenshot(path));
    }

    IEnumerator CaptureScreenshot(string path)
    {
        // Waits until rendering finishes, so ReadPixels captures the complete frame instead of a
        // partial one.
        yield return new WaitForEndOfFrame();

        Rect rect = new Rect(0, 0, Screen.width, Screen.height);
        // RGB24 drops alpha. The texture covers the full screen at its current resolution.
        Texture2D screenShot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);
        // ReadPixels copies from the active render target into the texture; Apply must run before
        // EncodeToPNG so the encoded data includes the copied pixels.
        screenShot.ReadPixels(rect, 0, 0);
        screenShot.Apply();

        byte[] bytes = screenShot.EncodeToPNG();
        // Makes the destination folder before writing. An existing file at the path is
        // overwritten.
        Util.CreateDirectory(path);
        System.IO.File.WriteAllBytes(path, bytes);
        Debug.Log(string.Format("截屏了一张图片: {0}", path));
    }

    #endregion

    /// <summary>
    /// Path of the package description inside StreamingAssets, read only by InitSDK.
    /// </summary>
    private static string VERSION_PACKAGE_INFO = "distribution/pf.sy";
}
