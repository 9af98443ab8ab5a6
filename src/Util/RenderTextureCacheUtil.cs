/*
 * Keeps a pool of 1024×1024 ARGB32 render textures with a 24-bit depth buffer and lends them to
 * cameras by string key. Init fills the pool with CACHE_COUNT entries, or only clears their marks
 * when the list already has that many. SetRenderUseMark takes the first free entry, points the
 * camera and RawImage at its texture and records the key in render2Dic. When CACHE_COUNT keys are
 * already in use, it grows the pool by one instead. Release and OnReset mark entries free again
 * without destroying their textures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class RenderTextureCacheUtil
{

    /// <summary>
    /// Current pool size, not a fixed limit: it grows by one each time a request finds every entry
    /// taken.
    /// </summary>
    private static int CACHE_COUNT = 4;
    private static int RT_WIGHT = 1024;
    private static int RT_HEIGHT = 1024;
    private static int DEPTH = 24;
    //key是当前请求者Key，Element中的Key是动态变化的（不应理解为Cache中的Key）
    private static Dictionary<string, RenderTextureElem> render2Dic = new Dictionary<string, RenderTextureElem>();
    private static List<RenderTextureElem> renderList = new List<RenderTextureElem>();
    public static RenderTexture sceneRenderTexture;

    public static void Init()
    {
        // With a matching count the existing textures are reused, so a repeated Init does not
        // allocate again.
        if (renderList.Count == CACHE_COUNT)
        {
            for (int i = 0; i < CACHE_COUNT; i++)
            {
                RenderTextureElem elem = renderList[i];
                elem.userMark = false;
                elem.curKey = String.Empty;
            }
        }
        else
        {
            for (int i = 0; i < CACHE_COUNT; i++)
            {
                RenderTextureElem elem = new RenderTextureElem();
                elem.renderTxteure = new UnityEngine.RenderTexture(RT_WIGHT, RT_HEIGHT, DEPTH, RenderTextureFormat.ARGB32);
                elem.userMark = false;
                renderList.Add(elem);
            }
        }
        Debug.Log(renderList.Count);
    }

    private static void SetResolution(float percentage)
    {
        int width = Screen.width;
        int height = Screen.height;
        Debug.LogErrorFormat("宽度::{0}, 高度{1}::", width, height);
        // Scales the screen size: at 1920×1080 and 0.5 the texture is 960×540.
        int currentWidth = Mathf.RoundToInt(width * percentage);
        int currentHeight = Mathf.RoundToInt(height * percentage);
        sceneRenderTexture = new RenderTexture(currentWidth, currentHeight, DEPTH);
        sceneRenderTexture.name = "ScreenRt";
    }
    /// <summary>
    /// 设置标记对象状态
    /// </summary>
    /// <param name="camera"></param>
    /// <returns></returns>
    public static bool SetRenderUseMark(string curKey, Camera camera, RawImage rawImage)
    {
        if (null == camera)
        {
            Debug.LogError("相机为null");
            return false;
        }
        if (String.IsNullOrEmpty(curKey))
        {
            Debug.LogError("Key is null");
            return false;
        }


        // Full pool: with four keys in use, a fifth request makes CACHE_COUNT 5 and gets a new
        // texture of its own.
        if (render2Dic.Count >= CACHE_COUNT)
        {
            CACHE_COUNT++;
            RenderTextureElem elem = new RenderTextureElem();
            elem.renderTxteure = new UnityEngine.RenderTexture(RT_WIGHT, RT_HEIGHT, DEPTH, RenderTextureFormat.ARGB32);
            elem.userMark = true;
            renderList.Add(elem);
            elem.curKey = curKey;
            camera.targetTexture = elem.renderTxteure;
            rawImage.texture = elem.renderTxteure;
            render2Dic.Add(curKey, elem);
            return true;
        }

        // A key may hold only one texture at a time.
        if (render2Dic.ContainsKey(curKey))
        {
            Debug.LogErrorFormat("当前Key正在使用中{0}", curKey);
            return false;
        }

        for (int i = 0; i < CACHE_COUNT; i++)
        {
            RenderTextureElem elem = renderList[i];
            // A free entry has no mark and an empty key; the first one found in list order is
            // taken.
            if (elem != null && !elem.userMark && String.IsNullOrEmpty(elem.curKey))
            {
                camera.targetTexture = renderList[i].renderTxteure;
                rawImage.texture = renderList[i].renderTxteure;
                renderList[i].userMark = true;
                renderList[i].curKey = curKey;
                render2Dic.Add(curKey, renderList[i]);
                break;
            }
        }
        return true;
    }

    /// <summary>
    /// 释放
    /// </summary>
    public static void Release(string curKey)
    {
        if (!String.IsNullOrEmpty(curKey))
        {
            if (render2Dic.ContainsKey(curKey))
            {
                RenderTextureElem Elem = render2Dic[curKey];
                // The texture stays in the pool and is not cleared from the camera or RawImage
                // that still reference it.
                Elem.curKey = String.Empty;
                Elem.userMark = false;
                render2Dic.Remove(curKey);
            }

        }
    }


    public static void OnReset()
    {
        // Frees every lent entry at once, as Release would do for each key.
        foreach (var item in render2Dic)
        {
            RenderTextureElem elem = item.Value;
            if (elem != null)
            {
                elem.curKey = String.Empty;
                elem.userMark = false;
            }
        }
        render2Dic.Clear();
    }

    /// <summary>
    /// curKey names the current borrower and is empty when the entry is free; userMark is true
    /// while the texture is lent.
    /// </summary>
    public class RenderTextureElem
    {
        public string curKey { get; set; }
        public RenderTexture renderTxteure { get; set; }
        public bool userMark { get; set; }

        public RenderTextureElem()
        {

        }
    }
}
