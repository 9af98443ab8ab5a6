// Stand-in for the game's native iOS plugin (IOSInterface): there is no iOS here; payment does nothing, so nothing is paid, and role info is only logged.
public static class IOSInterface
{
    public static void Pay(string payParam) { }
    public static void SubmitRoleInfo(string info) { UnityEngine.Debug.Log("[ios] submitRoleInfo " + info); }
}
