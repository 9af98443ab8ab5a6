/*
 * Holds named int codes for camera modes so Lua code can use them by name.
 */
using XLua;

[LuaCallCSharp(XLua.GenFlag.No)]
public class CameraType {
    /// <summary>
    /// Default and Normal are both 0, so a stored 0 cannot tell which name was meant.
    /// </summary>
    public const int Default = 0;
    public const int Normal = 0;
    public const int Animation = 1;
    public const int RotateAround = 2;
    public const int Sphere = 3;
    public const int RearEnd = 4;
    public const int Story = 5;
    public const int Feedback = 6;
    public const int Focus = 7;
    public const int NewPlayerStory = 8;
}
