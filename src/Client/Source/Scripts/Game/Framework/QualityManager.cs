/*
 * Init reads the saved quality level from PlayerPrefs, falling back to LayerManager's current
 * actualLevel, and stores it in both qualityLevel and actualLevel.
 */
using UnityEngine;

/// <summary>
/// 画质管理：读取玩家设置的画质等级，交给LayerManager（按等级开关效果）
/// </summary>
public class QualityManager : SingletonMono<QualityManager>
{
    private const string QUALITY_KEY = "QualityLevel";

    public void Init()
    {
        LayerManager layer = Singleton<LayerManager>.Instance;
        layer.actualLevel = layer.qualityLevel = (QualityLevel)PlayerPrefs.GetInt(QUALITY_KEY, (int)layer.actualLevel);
    }
}
