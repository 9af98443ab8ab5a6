namespace XmlConfigExporter.Net
{
    /// <summary>
    /// SDK参数
    /// </summary>
    public class SDKParam
    {
        /// <summary>
        /// 成功
        /// </summary>
        public string result;

        /// <summary>
        /// 平台账号存储的名称
        /// </summary>
        public string platform_account_name;

        /// <summary>
        /// 登录token简易校检码
        /// </summary>
        public string login_auth_key;
    }
}
