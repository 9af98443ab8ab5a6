/// <summary>
/// 设备信息（iOS回传）
/// </summary>
public class PhoneInfo
{
    public string model;
    public string systemVersion;
    public string uid;
    public int availableMemory;
    /// <summary>
    /// Without an assignment, isIpv4 stays false, the bool default.
    /// </summary>
    public bool isIpv4;
}
