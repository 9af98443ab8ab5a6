/*
 * Holds five camera framing values with defaults; the constructor replaces all of them, in field
 * order, only when given an array of exactly five.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp]
public class CameraPlanParam
{
    public float fov = 37;
    public float distance = 13.28f;
    public float height = 8.79f;
    public float rotationY = -4.5f;
    public float rotationX = 320;

    public CameraPlanParam(float[] args = null)
    {
        if (args != null && args.Length == 5)
        {
            fov = args[0];
            distance = args[1];
            height = args[2];
            rotationY = args[3];
            rotationX = args[4];
        }
    }
}
