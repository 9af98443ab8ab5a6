// Stand-in for the Bugly crash-report SDK: no crash service here; calls do nothing.
public static class BuglyAgent
{
    public static void ConfigDebugMode(bool enable) { }
    /// <summary>
    /// Does nothing here; Bugly starts crash reporting.
    /// </summary>
    public static void InitWithAppId(string appId) { }
    public static void EnableExceptionHandler() { }
    public static void SetUserId(string userId) { }
}
