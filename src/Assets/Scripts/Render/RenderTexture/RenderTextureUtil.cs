/*
 * Shows 3D models inside UI. Each key gets its own instance of the camera prefab under one
 * persistent root, placed along x, and the instance renders into a pooled texture from
 * RenderTextureCacheUtil that is also set on the caller's RawImage. Init must run first, since it
 * creates keyDict and the root that every other method uses. The create methods call
 * CreateTexture, then have RoleManager build the model under the instance's "Camera/Objects" node.
 * Lookups go through keyDict by key; Release returns the texture and destroys the instance, and
 * Destroy drops the whole setup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class RenderTextureUtil
{
    /// <summary>
    /// Spacing along x between camera instances: the instance created with rendererIndex 2 sits at
    /// x = -200.
    /// </summary>
    private const int INTERVAL = -100;          // 间距
    private const string MODEL_NAME = "Model";  // model的key
    private const string RENDERTEXTURE_CAMERA_PATH = "Cameras/RenderTextureCamera.prefab";    // 相机预设路径

    /// <summary>
    /// Only ever increases, so positions freed by Release are not reused and each new instance
    /// lands further along negative x.
    /// </summary>
    private static int rendererIndex = 0;                               // 当前区域索引（相机位置关系：一个挨着一个排序而下）
    private static Transform root = null;                               // 统一管理渲染目标的根节点
    /// <summary>
    /// Null until Init and again after Destroy; maps each key to the Camera found in its instance,
    /// which is null if the prefab has none.
    /// </summary>
    private static Dictionary<string, Camera> keyDict = null;           // 渲染目标的相机缓存索引
    /// <summary>
    /// One material copy, made on the first bind and then assigned to every RawImage, so a change
    /// to it shows on all of them.
    /// </summary>
    private static Material notClipMatInst;
    /// <summary>
    /// Instance created by the latest CreateBatchByID call whose key was new; calls with an already
    /// known key add their model to this instance.
    /// </summary>
    private static GameObject batchTexture;

    public static void Init()
    {

        // Resets or fills the texture pool before any camera can borrow from it.
        RenderTextureCacheUtil.Init();
        keyDict = new Dictionary<string, Camera>();             // 如果使用到渲染目标就进行初始化
        root = new GameObject("__RenderTexture Manager__").transform;     // 创建根节点

        // 主体灯光常驻，避免反复开启关闭，优化项目（相机以及灯光的开启都会走统一渲染管线即SRP的核心BeginFrameRenering 耗时都算在这里面）
        GameObject light = ObjectUtil.CreateGameObject("Cameras/RenderTextureLight.prefab", root, string.Empty);
        // Keeps the root, the light and all camera instances alive across scene loads until
        // Destroy.
        GameObject.DontDestroyOnLoad(root.gameObject);

    }

    /// <summary>
    ///  批量创建角色模型
    /// </summary>
    /// <param name="key">存储key</param>
    /// <param name="rawImage">显示在哪个图片上</param>
    /// <param name="pos">创建位置</param>
    /// <param name="rotation">朝向</param>
    /// <param name="career">职业，创建指定职业角色</param>
    /// <param name="fashionClothes">时装</param>
    /// <param name="clothes">男装</param>
    /// <param name="wingID">翅膀</param>
    /// <param name="mountID">坐骑</param>
    /// <param name="fashionWeapon">时装武器</param>
    /// <param name="godWeapon">神兵</param>
    /// <param name="weaponID">普通武器</param>
    /// <param name="cloakID">披风</param>
    /// <param name="titleID">头部挂件</param>
    public static void CreateBatchByID(string key, RawImage rawImage, Vector3 pos, Quaternion rotation, int career = 0, int fashionClothes = 0, int clothes = 0, int wingID = 0, int mountID = 0, int fashionWeapon = 0, int godWeapon = 0, int weaponID = 0, int cloakID = 0, int titleID = 0 , bool isEnd = false)
    {
        // Only the first call for a key creates a camera instance; repeated calls place further
        // models in batchTexture instead of logging a duplicate as the single-model methods do.
        if (!keyDict.ContainsKey(key))
        {
            batchTexture = CreateTexture(key, rawImage); //批量相机调整下
        }
        // 创建3D角色
        Transform root = batchTexture.transform.Find("Camera/Objects");
        // Every model gets the same name, so GetModel finds only the first one, while
        // SetBatchAction reaches them all.
        Singleton<RoleManager>.Instance.CreateUIRole(root, MODEL_NAME, pos, rotation, career,
                                                fashionClothes, clothes, wingID, mountID, fashionWeapon, godWeapon, weaponID, cloakID, titleID, key);
        // Unlike the single-model methods, the 180° turn about y happens only when isEnd is true,
        // so the batch keeps its original facing until that call.
        if (isEnd)
        {
            root.rotation = Quaternion.Euler(0, 180f, 0);
        }
    }
    /// <summary>
    /// 批量设置动作
    /// </summary>
    /// <param name="key"></param>
    /// <param name="action"></param>
    public static void SetBatchAction(string key,string action)
    {
        // The key must be registered, since GetCamera returns null otherwise; every UIRole under
        // the camera, batched models included, plays the action.
        UIRole[] batchRoleArr  = GetCamera(key).gameObject.GetComponentsInChildren<UIRole>();
        for (int i = batchRoleArr.Length - 1; i >= 0; --i)
        {
            batchRoleArr[i].PlayAction(action);
        }
    }


    /// <summary>
    /// 创建动画角色
    /// </summary>
    /// <param name="key">创建的key</param>
    /// <param name="path">动画路径（后缀是.anim的尽量以文件的形式直接打包到Assets目录，方便寻址）</param>
    /// <param name="rawImage">UI显示控件</param>
    /// <param name="pos">世界坐标</param>
    /// <param name="rotation">世界旋转</param>
    /// <param name="scale">UI显示控件的缩放（为零时不修改）</param>
    public static void CreateByPath(string key, string path, RawImage rawImage, Vector3? pos = null, Quaternion? rotation = default(Quaternion?), Vector3 scale = default(Vector3))
    {
        // 存在相同key，直接返回
        if (keyDict.ContainsKey(key))
        {
            // Nothing is created, and the RawImage keeps its scale and texture.
            Debug.LogError("key 重复使用");
            return;
        }

        // A scale equal to zero, the default, leaves the current local scale untouched; any other
        // value replaces it.
        rawImage.transform.localScale = scale.RealEqual(Vector3.zero) ? rawImage.transform.localScale : scale ;

        // 创建相机---------（每次创建相机都会走URP渲染管线杂数据，纹理静态的话可以重复利用）
        GameObject gameObject = CreateTexture(key, rawImage);

        // 创建3D角色
        Transform root = gameObject.transform.Find("Camera/Objects");
        // A null pos or rotation is passed on as null for RoleManager to handle.
        Singleton<RoleManager>.Instance.CreateUIAnimatorRole(root, path, MODEL_NAME, pos, rotation, key);

        // 朝向调整（世界坐标）
        root.rotation = Quaternion.Euler(0, 180f, 0);
    }

    /// <summary>
    /// 根据职业创建角色
    /// </summary>
    /// <param name="key">创建的key</param>
    /// <param name="rawImage">UI显示控件</param>
    /// <param name="pos">位置</param>
    /// <param name="rotation">朝向</param>
    /// <param name="career">职业，创建指定职业角色</param>
    /// <param name="fashionClothes">时装</param>
    /// <param name="clothes">男装</param>
    /// <param name="wingID">翅膀</param>
    /// <param name="mountID">坐骑</param>
    /// <param name="fashionWeapon">时装武器</param>
    /// <param name="godWeapon">神兵</param>
    /// <param name="weaponID">普通武器</param>
    /// <param name="cloakID">披风</param>
    /// <param name="titleID">头部挂件</param>
    public static void  CreateByID(string key, RawImage rawImage, Vector3 pos, Quaternion rotation, int career = 0, int fashionClothes = 0, int clothes = 0, int wingID = 0, int mountID = 0, int fashionWeapon = 0, int godWeapon = 0, int weaponID = 0, int cloakID = 0, int titleID = 0)
    {
            // 存在相同key，直接返回
            if (keyDict.ContainsKey(key))
            {
                Debug.LogError("key 重复使用");
                return;
            }
            // 创建相机
            GameObject gameObject = CreateTexture(key, rawImage);

            // 创建3D角色
            Transform root = gameObject.transform.Find("Camera/Objects");
            
            Singleton<RoleManager>.Instance.CreateUIRole(root, MODEL_NAME, pos, rotation, career,
                                                    fashionClothes, clothes, wingID, mountID, fashionWeapon, godWeapon, weaponID, cloakID, titleID,key);

            // 朝向调整（世界坐标）
            root.rotation = Quaternion.Euler(0, 180f, 0);
    }
    /// <summary>
    /// 创建技能特效与背景渲染
    /// </summary>
    /// <param name="key">创建的key</param>
    /// <param name="path">路径</param>
    /// <param name="skillID">技能特效的键</param>
    /// <param name="background">背景图</param>
    /// <param name="rawImage">画布</param>
    /// <param name="pos">位置</param>
    /// <param name="rotation">朝向</param>
    public static void CreateSkill(string key, string path, int skillID, Image background, RawImage rawImage, Vector3 pos, Quaternion rotation)
    {
        if (keyDict.ContainsKey(key))
        {
            Debug.LogError("key 重复使用");
            return;
        }
        // The texture size follows the background's rect, truncated to whole pixels, instead of
        // the 1024 default.
        int width = (int)background.rectTransform.rect.width;
        int height = (int)background.rectTransform.rect.height;
        GameObject gameObject = CreateTexture(key, rawImage, width, height);
        //根据proj算背景板正对摄像机位置
        Transform objs = gameObject.transform.Find("Camera/Objects");
        GameObject bg = new GameObject();
        bg.layer = 18;
        bg.transform.SetParent(objs, false);
        bg.AddComponent<SpriteRenderer>().sprite = background.sprite;
        // The prefab root is an empty node with the camera as its child, so the camera is found
        // among the children.
        Camera camera = gameObject.GetComponentInChildren<Camera>();
        float vfov = camera.fieldOfView * 0.5f * Mathf.Deg2Rad;
        // Distance at which a plane as tall as the rect, at 0.01 units per pixel, fills the
        // vertical field of view: with a 60° fov and a rect 720 high, 3.6 / tan 30° gives about
        // 6.24.
        float dis = background.rectTransform.rect.height * 0.01f * 0.5f / Mathf.Tan(vfov);
        // The y offset cancels the Objects node's own local height, and z takes Objects' world z
        // minus that distance, written into the sprite's local position.
        bg.transform.localPosition = new Vector3(0, -bg.transform.parent.localPosition.y, objs.position.z - dis);
        // Counter-rotates the sprite by the Objects node's own local yaw.
        bg.transform.localRotation = Quaternion.Euler(new Vector3(0, -bg.transform.parent.localRotation.eulerAngles.y, 0));

        Singleton<RoleManager>.Instance.CreateUISkillRole(skillID, objs, path, MODEL_NAME, pos, rotation);

        // 朝向调整（世界坐标）
        objs.rotation = Quaternion.Euler(0, 180f, 0);
    }



    /// <summary>
    /// 通用纹理创建
    /// </summary>
    /// <param name="key">绑定key，方便释放和更新数据</param>
    /// <param name="rawImage">需要绑定到的UI控件</param>
    /// <param name="width">RenderTexture宽</param>
    /// <param name="height">RenderTexture高</param>
    /// <returns></returns>
    private static GameObject CreateTexture(string key, RawImage rawImage, int width = 1024, int height = 1024)
    {
        // 隐藏物体，防止在强依赖性列表中没有完全加载出来之前闪现默认为白色的材质
        rawImage.gameObject.SetActive(false);

        // 创建物体
        Vector3 pos = new Vector3(INTERVAL * rendererIndex++, 0, 0);
        // Synchronous load, so the instance exists before the rest of this method configures it.
        GameObject gameObject = AssetLoader.LoadGameObject(RENDERTEXTURE_CAMERA_PATH, null, AssetLoadPriority.Sync, null, true);
        // The suffix is the number of keys registered so far, so names can repeat once a key has
        // been released.
        gameObject.name = StringUtil.Concat("RenderTextureCamera", keyDict.Count);      // 名称添加数字后缀，方便区分
        ObjectUtil.SetParent(gameObject, root, false);
        gameObject.transform.position = pos;

        // 创建相机，预设有两层结构（空节点->相机），主要用于自动旋转，因此要从根节点获取信息
        Camera camera = gameObject.GetComponentInChildren<Camera>();
        // When there is no camera, no texture is borrowed and the image stays hidden, yet the key
        // is still recorded below with a null camera.
        if (rawImage != null && camera != null)
        {
            RenderTextureCacheUtil.SetRenderUseMark(key,camera,rawImage);
            rawImage.gameObject.SetActive(true);

            /////绑定RenderTexture成功之后修改材质 因无法根据相机所见进行copy源贴图处理，使用特殊shader进行模糊处理
            if (notClipMatInst == null)
            {
                // Loaded once: the prefab's mesh material is copied, and the copy is kept for
                // every later RawImage.
                GameObject tgo = AssetLoader.LoadGameObjectSync("Cameras/RawImageNotClipAlpha.prefab", null, null, true);
                MeshRenderer renderer = tgo.GetComponentInChildren<MeshRenderer>();
                notClipMatInst = GameObject.Instantiate(renderer.material);
            }
            if (notClipMatInst != null)
            {
                rawImage.material = notClipMatInst;
            }

        }

        // 添加缓存数据，方便统一释放
        keyDict.Add(key, camera);

        // Returns the prefab root, the parent of the camera, which callers search for
        // "Camera/Objects".
        return gameObject;
    }

    /// <summary>
    /// 获取RenderTexture渲染的Model模型
    /// </summary>
    /// <param name="key">名称</param>
    public static Transform GetModel(string key)
    {
        if (!keyDict.ContainsKey(key))
        {
            return null;
        }
        // The path is relative to the camera, one level below the prefab root, and finds the first
        // child named Model.
        return keyDict[key].transform.Find("Objects/Model");
    }

    /// <summary>
    /// 获取渲染的相机
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static Camera GetCamera(string key)
    {
        if (!keyDict.ContainsKey(key))
        {
            return null;
        }
        return keyDict[key];
    }

    /// <summary>
    /// 获取动画角色
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static UIAnimatorRole GetRole(string key)
    {
        if (!keyDict.ContainsKey(key))
        {
            return null;
        }
        // Returns null when the model has no UIAnimatorRole.
        return GetModel(key).GetComponent<UIAnimatorRole>();
    }

    /// <summary>
    /// 获取普通角色
    /// </summary>
    /// <param name="key"></param>
    /// <param name="isUIRole"></param>
    /// <returns></returns>
    public static UIRole GetRole(string key, bool isUIRole)
    {
        if (!keyDict.ContainsKey(key))
        {
            return null;
        }
        // isUIRole is not read; it only tells this overload apart from the UIAnimatorRole one.
        return GetModel(key).GetComponent<UIRole>();
    }

    /// <summary>
    /// 增加阴影
    /// </summary>
    /// <param name="key"></param>
    public static void AddShadow(string key)
    {
        return;
    }

    /// <summary>
    /// 删除阴影
    /// </summary>
    /// <param name="key"></param>
    public static void RemoveShadow(string key)
    {
        return;
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    /// <param name="key"></param>
    public static void Release(string key)
    {
        if (!keyDict.ContainsKey(key))
        {
            return;
        }
        Camera camera = keyDict[key];      // 获取相机
        // Texture and instance are released only while the camera exists and still targets a
        // texture; the key leaves keyDict in every case.
        if (camera != null && camera.targetTexture != null)
        {
            // Returns the pooled texture for reuse; the texture itself is not destroyed.
            RenderTextureCacheUtil.Release(key);                                        // 释放资源

            // Destroying the camera's parent removes the whole prefab instance, including the
            // models under Objects.
            GameObject.Destroy(camera.transform.parent.gameObject);               // 释放资源
        }
        keyDict.Remove(key);                                                       // 移除缓存索引
    }

    /// <summary>
    /// 自动旋转
    /// </summary>
    /// <param name="key">要旋转的渲染目标</param>
    /// <param name="deltaTime">旋转时间，可以传关联物体的deltaTime</param>
    /// <param name="rotation">旋转速度</param>
    public static void Rotate(string key, float deltaTime, float rotation)
    {
        Transform transform = GetModel(key);
        if (transform != null)
        {
            // The step is rotation in degrees per second times deltaTime about the model's own up
            // axis: 90 and 0.02 turn it 1.8° on this call.
            transform.Rotate(Vector3.up * deltaTime * rotation);
        }
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public static void Destroy()
    {
        // Afterwards keyDict is null, so Init must run again before any create or lookup call; the
        // texture pool keeps its entries.
        keyDict.Clear();
        keyDict = null;
        // Destroying the root also destroys the light and every remaining camera instance.
        GameObject.Destroy(root.gameObject);
    }
}
