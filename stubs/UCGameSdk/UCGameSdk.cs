// Stand-in for the UC (Aligame) game SDK: no UC account or payment service here; calls do nothing, so nothing is ever paid.
using System.Collections.Generic;
using UnityEngine;

public enum UCOrientation { LANDSCAPE = 1 }

public class GameParamInfo
{
    public int GameId;
    public bool EnablePayHistory;
    public bool EnableUserChange;
    public UCOrientation Orientation;
}

public class SDKParams : Dictionary<string, object> { }

// Receives the SDK's native callbacks; none come here.
public class UCCallbackMessage : MonoBehaviour { }

public static class UCGameSdk
{
    public static void initSDK(SDKParams sdkParams) { }
    public static void login() { }
    public static void pay(SDKParams orderParams) { }
    public static void submitRoleData(SDKParams roleParams) { }
    public static void exitSDK() { }
}
