/*
 * Shows or hides camera layers 16 and 10 according to qualityLevel. Each change goes both to the
 * static CameraManager.cullingMask and to the main camera when one exists. CheckFPS lowers
 * qualityLevel one step per low report, stopping at Low, and reapplies the layers; actualLevel is
 * never changed here.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 相机层管理: 按画质等级显示或隐藏主相机的层(10 地表特效, 16 非同屏玩家特效)
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class LayerManager : Singleton<LayerManager>
{
    private const float LOW_FPS = 20f;

    /// <summary>当前生效的画质</summary>
    public QualityLevel qualityLevel = QualityLevel.High;
    /// <summary>设置的画质</summary>
    public QualityLevel actualLevel = QualityLevel.High;

    /// <summary>
    /// 按当前画质显示或隐藏层
    /// </summary>
    public void SetLayerByQuality()
    {
        // High shows both layers, Low hides both, and any other level shows 10 and hides 16.
        if (qualityLevel == QualityLevel.High)
            OpenLayer(16);
        else
            CloseLayer(16);

        if (qualityLevel == QualityLevel.Low)
            CloseLayer(10);
        else
            OpenLayer(10);
    }

    public void OpenLayer(int layerIndex)
    {
        // Layer 10 sets the 1024 bit; OR-ing leaves the other layers as they were.
        CameraManager.cullingMask |= 1 << layerIndex;
        Camera main = Singleton<CameraManager>.Instance.main;
        if (main != null)
            main.cullingMask |= 1 << layerIndex;
    }

    public void CloseLayer(int layerIndex)
    {
        // Clears only this layer's bit, keeping the rest of the mask.
        CameraManager.cullingMask &= ~(1 << layerIndex);
        Camera main = Singleton<CameraManager>.Instance.main;
        if (main != null)
            main.cullingMask &= ~(1 << layerIndex);
    }

    /// <summary>
    /// 检查帧率, 帧率过低时降一级画质
    /// </summary>
    /// <returns>帧率正常返回true</returns>
    public bool CheckFPS(float maxFps)
    {
        if (maxFps >= LOW_FPS)
            return true;

        // Example: maxFps 25 returns true at once; maxFps 15 at Low returns false and changes
        // nothing.
        if (qualityLevel > QualityLevel.Low)
        {
            qualityLevel--;
            SetLayerByQuality();
        }
        return false;
    }
}
