/*
 * Provides quality colors as RRGGBBAA hex strings, picks one by quality index from one of two
 * tables, and parses hex strings into Unity Colors.
 */
using System;
using UnityEngine;

/// <summary>
/// 品质颜色（十六进制 RRGGBBAA）。
/// </summary>
[XLua.LuaCallCSharp]
public class ColorType
{
    public const string White = "FFFFFFFF";
    public const string White2 = "E6E6E6FF";
    public const string Green = "00FF00FF";
    public const string Blue = "00B4FFFF";
    public const string Purple = "DC00FFFF";
    public const string Orange = "FF9600FF";
    public const string Orange2 = "FFC539FF";
    public const string Red = "FF0000FF";

    // 按品质（从 0 开始）取色：掉落名字等用 All，白底文本用 WhiteAll
    public static string[] All = { White, Green, Blue, Purple, Orange, Red };
    public static string[] WhiteAll = { White2, Green, Blue, Purple, Orange2, Red };

    public static string GetColor(int quality, int type = 0)
    {
        // Only a type equal to TextQuolityColor.TypeOne selects All; any other value selects
        // WhiteAll.
        string[] colors = type == TextQuolityColor.TypeOne ? All : WhiteAll;
        // Out-of-range qualities clamp to the ends: -1 gives the first color and 9 gives the
        // sixth, Red.
        return colors[Mathf.Clamp(quality, 0, colors.Length - 1)];
    }

    // 十六进制 RRGGBB[AA] 转颜色
    public static Color GetColor2(string hex)
    {
        hex = hex.TrimStart('#');
        // Alpha is read only when eight or more digits remain after '#' is stripped: "FF960080"
        // gives 128/255, about 0.5, while "FF9600" gives 1. Fewer than six digits makes Substring
        // throw, and non-hex digits make Convert throw.
        float a = hex.Length >= 8 ? Convert.ToInt32(hex.Substring(6, 2), 16) / 255f : 1f;
        return new Color(Convert.ToInt32(hex.Substring(0, 2), 16) / 255f, Convert.ToInt32(hex.Substring(2, 2), 16) / 255f,
            Convert.ToInt32(hex.Substring(4, 2), 16) / 255f, a);
    }

    // 十六进制转不透明颜色
    public static Color GetColor3(string hex)
    {
        Color c = GetColor2(hex);
        // The fourth byte is still parsed but then replaced with full opacity.
        c.a = 1f;
        return c;
    }
}
