/*
 * Extracts a zip archive into a directory with SharpZipLib's FastZip. A password is set only when
 * one is given, and existing files are either always or never overwritten.
 */
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// 压缩包工具
/// </summary>
public class ZipUtil
{
    /// <summary>
    /// 解压zip文件到目录
    /// </summary>
    public static void UnZip(string zipPath, string targetDir, string password, bool overwrite)
    {
        FastZip fastZip = new FastZip();
        if (!string.IsNullOrEmpty(password))
        {
            fastZip.Password = password;
        }
        fastZip.ExtractZip(zipPath, targetDir, overwrite ? FastZip.Overwrite.Always : FastZip.Overwrite.Never, null, null, null, true);
    }
}
