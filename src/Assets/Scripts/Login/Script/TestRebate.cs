/*
 * Checks and claims rebate benefits from the center server through form-encoded POSTs, each signed
 * with an MD5 of its fields followed by a key. CheckAward keeps the server id, gold and raw
 * response in static fields on success; GetAward only reports success. Both treat retcode "1" as
 * success and report through the callback, passing false on any exception. With no callback,
 * neither sends a request.
 */
using XLua;
using UnityEngine;

using System;

[LuaCallCSharp(XLua.GenFlag.No)]
public class TestRebate
{
    public static int cash;
    public static string serverId;
    public static string datas;


    private static string platformId = "aligame";

    private static string checkBenefits = "check_benefits";
    private static string getBenefits = "get_benefits";
    private static string rebateKey = "REBATE_KEY_PLACEHOLDER";

    //检查收益
    public static void CheckAward(Action<bool> callback = null)
    {
        if (callback == null)
            return;
        try
        {
            // Signed text is the field values concatenated in postData order, then the key, with
            // no separators.
            string sign = Util.MD5Encrypt(ServerVar.userID + SDKPlatform.PlatformType + checkBenefits + rebateKey);
            string postData = "account_name=" + ServerVar.userID + "&sdk_agent=" + SDKPlatform.PlatformType + "&mothod=" + checkBenefits + "&sign=" + sign;

            HttpUtil.PhpPost(GetCenterServerAddress(), delegate (bool isOk, string result)
            {
                // isOk is only logged; the body is parsed either way.
                Debug.Log("请求CheckAward结果: " + isOk + " result = " + result);
                bool flag = false;
                try
                {
                    // Unparseable JSON throws here and is swallowed, leaving flag false.
                    RebateParam res_obj = JsonUtility.FromJson<RebateParam>(result);

                    if (res_obj != null && res_obj.retcode == "1")
                    {
                        serverId = res_obj.dest_server_id;
                        // serverId is already set when this runs, so a non-numeric gold throws
                        // after it changes, leaving cash and datas as they were.
                        TestRebate.cash = Convert.ToInt32(res_obj.gold);
                        TestRebate.datas = result;

                        flag = true;
                    }
                    
                }
                catch (Exception)
                {
                }
                callback(flag);
            }, postData);
        }
        catch (Exception)
        {
            // Reached when building the request fails, before any POST is sent.
            callback(false);
        }
    }

    //领取奖励
    public static void GetAward(Action<bool> callback = null)
    {
        if (callback == null)
            return;
        try
        {
            // Unlike the check, the player's uuid goes between the user id and the platform type.
            string sign = Util.MD5Encrypt(ServerVar.userID + Singleton<DataCenter>.Instance.playerData.uuid + SDKPlatform.PlatformType + getBenefits + rebateKey);
            string postData = "account_name=" + ServerVar.userID + "&player_guid=" + Singleton<DataCenter>.Instance.playerData.uuid + "&sdk_agent=" + SDKPlatform.PlatformType + "&mothod=" + getBenefits + "&sign=" + sign;

            HttpUtil.PhpPost(GetCenterServerAddress(), delegate (bool isOk, string result)
            {
                Debug.Log("请求GetAward结果: " + isOk + " result = " + result);
                bool flag = false;
                try 
                {
                    RebateParam res_obj = JsonUtility.FromJson<RebateParam>(result);

                    if (res_obj != null && res_obj.retcode == "1")
                        flag = true;
                }
                catch (Exception)
                {
                }
                callback(flag);
            }, postData);
        }
        catch (Exception)
        {
            callback(false);
        }
    }


    //返回返利平台地址
    public static string GetCenterServerAddress()
    {
        // Both calls post to this same address over plain HTTP.
        return "http://" + ServerVar.centerServer + "/interfaces/inside.benefits/check";
    }
}
