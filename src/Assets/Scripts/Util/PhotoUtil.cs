/*
 * Manages the player's avatar image on disk and uploads it to a server. A cropped image is read
 * from image.png under filePath. OnUpLoadPhoto moves that file into the Photo folder, named by the
 * player's uuid. GetLocalPhotoByUuid and UpLoadPhoto then read the moved file, so OnUpLoadPhoto
 * has to run before them. UpLoadPhoto sends the image as base64 with an MD5 signature and reports
 * the server's verdict through a callback. CheakWebPhoto only probes the web root for a photo by
 * id.
 */
using System;
using UnityEngine;
using System.Security.Cryptography;
using System.IO;
using XLua;
[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class PhotoUtil
{
    /// <summary>
    /// Appended last to the string hashed for the upload signature; it is never sent as a request
    /// parameter itself.
    /// </summary>
    private static string photoKey = "YOUR_PHOTO_SIGN_KEY";
    public static byte[] bytes;
    public static int bonusFlag = 0;
    public static int photoDueSecond = 0;
    /// <summary>
    /// Every path here is built by plain string concatenation on this root, so the slashes in
    /// photoFile and "/image.png" supply the separators.
    /// </summary>
    public static string filePath = ResourceManager.PersistentPath;
    public static string photoFile = "/Photo/";
    /// <summary>
    /// Shared state: GetLocalPhoto sets it to the cropped image path and OnUpLoadPhoto to the moved
    /// uuid file; locals named path in other methods shadow it.
    /// </summary>
    public static string path = string.Empty;

    //从App目录下获取本地图片
    public static Sprite GetLocalPhoto()
    {
        // LoadImage resizes the texture to the decoded image, so 125x125 is only an initial size.
        Texture2D texture = new Texture2D(125, 125);
        path = filePath + @"/image.png";

        Debug.Log("Unity裁剪头像路径1" + Application.persistentDataPath);
        Debug.Log("Unity裁剪头像路径2" + ResourceManager.PersistentPath);
        // Throws if image.png is absent, for example after OnUpLoadPhoto has moved it away.
        byte[] bytes = System.IO.File.ReadAllBytes(path);
        texture.LoadImage(bytes);
        Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));

        return sprite;
    }
    /// <summary>
    /// 保存裁剪后的头像：先删除旧文件，再将新裁剪的图片移动到Photo目录，重命名为uuid.png
    /// </summary>
    public static void OnUpLoadPhoto()
    {
        string upPath = filePath + photoFile + Singleton<DataCenter>.Instance.playerData.uuid.ToString() + ".png";

        Util.CreateDirectory(upPath);
        //判断是否有文件，如果有删除文件
        if (File.Exists(upPath))
        {
            var oldFile = new FileInfo(upPath);
            oldFile.Delete();
        }

        //将裁剪好的文件重新放在特定目录中
        string copyPath = filePath + photoFile + Singleton<DataCenter>.Instance.playerData.uuid.ToString() + ".png";
        string originalPath = filePath + "/image.png";

        FileInfo toFile = new FileInfo(originalPath);
        // After the move image.png is gone, so GetLocalPhoto fails until a new crop is written.
        toFile.MoveTo(copyPath);

        path = copyPath; //渲染头像

    }
    /// <summary>
    /// [20170518] 判断本地是否有头像
    /// </summary>
    /// <returns></returns>
    public static bool CheakLocalPhoto()
    {
        string getPath = filePath + photoFile + Singleton<DataCenter>.Instance.playerData.uuid.ToString() + ".png";
        if (File.Exists(getPath))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// [20170518] 判断网上是否有头像
    /// </summary>
    /// <param name="photoId"></param>
    /// <returns></returns>
    public static  bool CheakWebPhoto(string photoId)
    {
        bool isPic = false;

        string url = "http://" + ServerVar.webRoot + "/html/gamedata/photo/" + photoId + ".png";
        System.Net.WebResponse response = null;
        try
        {
            System.Net.WebRequest request = System.Net.WebRequest.Create(url);
            response = request.GetResponse();
            // A non-success status such as 404 raises a WebException, so it lands in the catch and
            // yields false.
            isPic = response == null ? false : true;
        }
        catch (System.Exception)
        {
            isPic = false;
        }
        finally
        {
            // Runs on every outcome so the connection is released even after an exception.
            if (response != null)
                response.Close();
        }
        return isPic;
    }
    /// <summary>
    /// 获得本地头像资源
    /// </summary>
    /// <returns></returns>
    public static Sprite GetLocalPhotoByUuid()
    {
        Texture2D texture;

        string path = filePath + photoFile + Singleton<DataCenter>.Instance.playerData.uuid.ToString() + ".png";

        texture = new Texture2D(2, 2);

        texture.LoadImage(File.ReadAllBytes(path));

        Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));

        return sprite;
    }
    /// <summary>
    /// 上传头像
    /// </summary>
    /// <param name="callback"></param>
    public static void UpLoadPhoto(Action<bool> callback = null)
    {
        // With no callback the method returns before reading or sending anything, so no upload
        // happens.
        if (callback == null)
        {
            return;
        }

        //图片名称
        string path = filePath + photoFile + Singleton<DataCenter>.Instance.playerData.uuid.ToString() + ".png";
        //通过IO流进行文件的读取

        byte[] bytes = System.IO.File.ReadAllBytes(path);
        string texture2dString = Convert.ToBase64String(bytes);

        // The base64 text goes into a form-style parameter, where +, / and = would otherwise be
        // misread.
        texture2dString = StringUtil.UrlEncode(texture2dString);

        // MD5 over uuid, name, channel, package and key joined with no separators, in the same
        // order the fields appear in param.
        string upSign = Util.MD5Encrypt(Singleton<DataCenter>.Instance.playerData.uuid
            + Singleton<DataCenter>.Instance.playerData.name
            + SDKPlatform.PlatformType
            + SDKPlatform.PackageID
            + photoKey);
        string param = "role_id="
            + Singleton<DataCenter>.Instance.playerData.uuid
            + "&role_name="
            + Singleton<DataCenter>.Instance.playerData.name
            + "&channel="
            + SDKPlatform.PlatformType
            + "&package="
            + SDKPlatform.PackageID
            + "&sign="
            + upSign
            + "&photo="
            + texture2dString;

        // The callback gets false unless the reply parses to a RebateParam whose retcode is "1";
        // parse errors are swallowed and isOk is not consulted.
        HttpUtil.PhpPost(GetCenterServerAddress(), (isOk, result) =>
        {
            Debug.Log("请求UpLoadPhoto结果: " + isOk + " result = " + result);

            bool success = false;

            Debug.Log("success 1" + success);
            try
            {
                RebateParam param1 = JsonUtility.FromJson<RebateParam>(result);
                if (param1 != null && param1.retcode == "1")
                {
                    success = true;
                }
            }
            catch (Exception) { }
            callback(success);
        },
        param);
    }
    public static string GetCenterServerAddress()
    {
        return "http://" + ServerVar.centerServer + "/interface/inside/HeadPortrait";
    }
}
