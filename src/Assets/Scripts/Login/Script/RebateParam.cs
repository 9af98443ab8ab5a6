/*
 * Serializable result from the center server, with every field kept as a string.
 */
using System;

/// <summary>
/// 中心服返回结果(返利、头像上传)
/// </summary>
[Serializable]
public class RebateParam
{
    public string retcode;
    public string dest_server_id;
    public string gold;
}
