using UnityEngine;

/// <summary>
/// 水波效果(屏幕后处理), 参数由 CameraManager 设置
/// </summary>
public class WaterWaveEffect : PostEffectBase
{
    public float distanceFactor;
    public float timeFactor;
    public float totalFactor;
    public float waveWidth;
    public float waveSpeed;
    public float warpFactor;
}
