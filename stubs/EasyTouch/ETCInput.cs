// Stand-in for EasyTouch Controls (ETCInput): there are no on-screen joysticks, so every axis is at rest.
public static class ETCInput
{
    /// <summary>
    /// Always 0 here; EasyTouch returns the control's axis.
    /// </summary>
    public static float GetAxis(string axisName) { return 0f; }
}
