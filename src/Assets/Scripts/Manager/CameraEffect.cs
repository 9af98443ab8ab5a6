/// <summary>
/// 相机效果类型
/// </summary>
public enum CameraEffect
{
    WaterWaveEffect = 1,    //水波效果
}
