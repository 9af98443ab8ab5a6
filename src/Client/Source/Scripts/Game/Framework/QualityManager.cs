using UnityEngine;

/// <summary>
/// 画质管理：读取玩家设置的画质等级（LayerManager等按等级开关效果）
/// </summary>
public class QualityManager : SingletonMono<QualityManager>
{
    private const string QUALITY_KEY = "QualityLevel";

    public QualityLevel level = QualityLevel.Normal;

    public void Init()
    {
        level = (QualityLevel)PlayerPrefs.GetInt(QUALITY_KEY, (int)QualityLevel.Normal);
    }
}
