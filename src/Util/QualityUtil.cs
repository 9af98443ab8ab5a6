/*
 * Applies one of three fixed QualitySettings presets, remembers the chosen level, and suggests a
 * device tier from the GPU name and system memory. SetLevel maps 0, 1 and 2 to the low, medium and
 * high presets. These differ mainly in texture mip limit, skinning bone count, particle raycast
 * budget and shadow distance. Each preset ends by calling UpdateBloom, which turns off the main
 * camera's PostProcessingBehaviour when CameraManager has both a main camera and a scene root.
 * GetPerformanceLevel returns 1 to 3 and changes no settings.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Rendering;
using XLua;
[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class QualityUtil
{
    /// <summary>
    /// Holds whatever was last passed to SetLevel, including values outside 0 to 2.
    /// </summary>
    private static int qualityLevel = 0;
    //默认关闭，低质量设置
    private static void QualityLow()
    {
        UnityEngine.QualitySettings.pixelLightCount = 0;//默认
        // Skips the top two mip levels, so textures load at a quarter of their width and height;
        // medium uses 1 and high uses 0.
        UnityEngine.QualitySettings.masterTextureLimit = 2;//默认
        UnityEngine.QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
        UnityEngine.QualitySettings.antiAliasing = 0;
        UnityEngine.QualitySettings.softParticles = false;
        UnityEngine.QualitySettings.realtimeReflectionProbes = false;
        UnityEngine.QualitySettings.billboardsFaceCameraPosition = false;

        // Shadows are disabled in every preset; only the shadow distance differs, 0 here and 20 on
        // high.
        UnityEngine.QualitySettings.shadows = UnityEngine.ShadowQuality.Disable;
        UnityEngine.QualitySettings.shadowResolution = UnityEngine.ShadowResolution.Low;
        UnityEngine.QualitySettings.shadowProjection = UnityEngine.ShadowProjection.StableFit;
        UnityEngine.QualitySettings.shadowDistance = 0.0f;
        UnityEngine.QualitySettings.shadowNearPlaneOffset = 2.0f;
        UnityEngine.QualitySettings.shadowCascades = 0;

        // Each vertex is skinned by one bone; medium and high use two.
        UnityEngine.QualitySettings.blendWeights = UnityEngine.BlendWeights.OneBone;
        UnityEngine.QualitySettings.vSyncCount = 0;
        UnityEngine.QualitySettings.lodBias = 0.7f;
        UnityEngine.QualitySettings.maximumLODLevel = 0;
        // No raycasts for particle collisions; medium allows 16 and high allows 64.
        UnityEngine.QualitySettings.particleRaycastBudget = 0;
        // Upload time slice in milliseconds and buffer size in megabytes for asynchronous texture
        // loading, the same in all presets.
        UnityEngine.QualitySettings.asyncUploadTimeSlice = 2;
        UnityEngine.QualitySettings.asyncUploadBufferSize = 4;
        bloomSwitch = false;
        UpdateBloom();
    }
    //有些特效无法显示
    private static void QualityMedium()
    {
        UnityEngine.QualitySettings.pixelLightCount = 0;//默认
        UnityEngine.QualitySettings.masterTextureLimit = 1;//默认
        UnityEngine.QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
        UnityEngine.QualitySettings.antiAliasing = 0;
        UnityEngine.QualitySettings.softParticles = false;
        UnityEngine.QualitySettings.realtimeReflectionProbes = false;
        UnityEngine.QualitySettings.billboardsFaceCameraPosition = false;

        UnityEngine.QualitySettings.shadows = UnityEngine.ShadowQuality.Disable;
        UnityEngine.QualitySettings.shadowResolution = UnityEngine.ShadowResolution.Low;
        UnityEngine.QualitySettings.shadowProjection = UnityEngine.ShadowProjection.StableFit;
        UnityEngine.QualitySettings.shadowDistance = 0.0f;
        UnityEngine.QualitySettings.shadowNearPlaneOffset = 2.0f;
        UnityEngine.QualitySettings.shadowCascades = 0;

        UnityEngine.QualitySettings.blendWeights = UnityEngine.BlendWeights.TwoBones;
        UnityEngine.QualitySettings.vSyncCount = 0;
        UnityEngine.QualitySettings.lodBias = 0.7f;
        UnityEngine.QualitySettings.maximumLODLevel = 0;
        UnityEngine.QualitySettings.particleRaycastBudget = 16;
        UnityEngine.QualitySettings.asyncUploadTimeSlice = 2;
        UnityEngine.QualitySettings.asyncUploadBufferSize = 4;
        bloomSwitch = false;
        UpdateBloom();
    }
    //默认 关闭反射地板（可能影响坐骑效果），关闭高清眼睛
    private static void QualityHigh()
    {
        UnityEngine.QualitySettings.pixelLightCount = 0;//默认
        UnityEngine.QualitySettings.masterTextureLimit = 0;//默认
        UnityEngine.QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
        UnityEngine.QualitySettings.antiAliasing = 0;
        UnityEngine.QualitySettings.softParticles = false;
        UnityEngine.QualitySettings.realtimeReflectionProbes = false;
        UnityEngine.QualitySettings.billboardsFaceCameraPosition = false;

        UnityEngine.QualitySettings.shadows = UnityEngine.ShadowQuality.Disable;
        UnityEngine.QualitySettings.shadowResolution = UnityEngine.ShadowResolution.Low;
        UnityEngine.QualitySettings.shadowProjection = UnityEngine.ShadowProjection.StableFit;
        UnityEngine.QualitySettings.shadowDistance = 20.0f;//需要反射分量
        UnityEngine.QualitySettings.shadowNearPlaneOffset = 2.0f;
        UnityEngine.QualitySettings.shadowCascades = 0;

        UnityEngine.QualitySettings.blendWeights = UnityEngine.BlendWeights.TwoBones; //BlendWeights.TwoBones;默认
        UnityEngine.QualitySettings.vSyncCount = 0;
        UnityEngine.QualitySettings.lodBias = 0.7f;
        UnityEngine.QualitySettings.maximumLODLevel = 0;
        UnityEngine.QualitySettings.particleRaycastBudget = 64;
        UnityEngine.QualitySettings.asyncUploadTimeSlice = 2;//用于纹理加载控制
        UnityEngine.QualitySettings.asyncUploadBufferSize = 4;//用于纹理加载控制

        bloomSwitch = true;
        UpdateBloom();
    }

    public static void UpdateBloom()
    {
        // Without a main camera or scene root nothing happens, so a call made before the scene's
        // cameras exist leaves post-processing as it was.
        if (Singleton<CameraManager>.Instance.main == null ||
            Singleton<CameraManager>.Instance.sceneRoot == null)
            return;
        UnityEngine.PostProcessing.PostProcessingBehaviour postProcessIns = Singleton<CameraManager>.Instance.main.GetComponent<UnityEngine.PostProcessing.PostProcessingBehaviour>();
        if (postProcessIns == null)
            return;
        // Disabled on every preset, high included.
        postProcessIns.enabled = false;
    }

    static bool bloomSwitch = false;

    public static int GetLevel()
    {
        return QualityUtil.qualityLevel;
    }

    public static void SetLevel(int level)
    {
        QualityUtil.qualityLevel = level;
        // Any other level is stored but leaves the current settings unchanged.
        if (level == 0)
        {
            QualityUtil.QualityLow();
        }
        else if (level == 1)
        {
            QualityUtil.QualityMedium();
        }
        else if (level == 2)
        {
            QualityUtil.QualityHigh();
        }
    }

    //判断机型性能等级
    public static int GetPerformanceLevel()
    {
        // Lowercased and trimmed so the substring checks below match whatever the casing.
        string device = SystemInfo.graphicsDeviceName.ToLower().Trim();

        if (device.Contains("adreno") == true) //ADREno 高通芯片
        {
            // Keeps only the digits: "adreno (tm) 540" gives 540, which is at least 512 and
            // returns 3; "adreno (tm) 506" falls through to the memory check.
            string num = Regex.Replace(device, "[^0-9]+", string.Empty);
            int value = 0;
            // On a failed parse, such as no digits or too many to fit an int, value stays 0 and
            // the memory check decides.
            int.TryParse(num,out value);
            if (value >= 512)
            {
                return 3;
            }
        }
        else if (device.Contains("mali") == true)
        {
            // Only Mali names with G71 or G72 count as top tier; other Mali GPUs fall through.
            if (device.Contains("g72") == true || device.Contains("g71") == true)
            {
                return 3;
            }
        }

        //内存辅助
        if (SystemInfo.systemMemorySize >= 4096)
        {
            // Memory is in megabytes: 4096 or more gives 3 for any GPU.
            return 3;
        }
        if (SystemInfo.systemMemorySize >= 3072)
        {
            // 3072 up to 4095 gives 2, and anything less gives 1.
            return 2;
        }

        return 1;
    }
}
