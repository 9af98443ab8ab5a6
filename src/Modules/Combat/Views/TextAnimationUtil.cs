/*
 * Holds per-style character maps loaded from a text config, plus one cached reference to the
 * floating-text panel. InitTextAni2Dic must run before GetAniText has anything to apply;
 * GetAniText then swaps each mapped character and leaves the rest alone. ShowTween packs its
 * arguments into a TextAnimationStruct and either passes it to the open panel or asks UIManager to
 * show the panel, caching the result. Reset drops that cache.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 战斗飘字: 美术字转换与飘字显示
/// </summary>
[LuaCallCSharp(XLua.GenFlag.No)]
public class TextAnimationUtil
{
    /// <summary>
    /// 飘字美术字样式
    /// </summary>
    public enum ETextAni
    {
        TEXT_ANI_1 = 1,
        TEXT_ANI_2,
        TEXT_ANI_3,
        TEXT_ANI_4,
        TEXT_ANI_5,
        TEXT_ANI_6,
        TEXT_ANI_7,
        TEXT_ANI_8,
        TEXT_ANI_9,
        TEXT_ANI_10,
        TEXT_ANI_11,
    }

    // 美术字对照表, 每行: TEXT_ANI_N=原字符|美术字符
    private const string TEXT_ANI_PATH = "Configs/text_ani.txt";

    private static Dictionary<ETextAni, Dictionary<char, char>> textAni2Dic = new Dictionary<ETextAni, Dictionary<char, char>>();
    private static TextAnimationPanel panel;

    /// <summary>
    /// 加载美术字对照表
    /// </summary>
    public static void InitTextAni2Dic()
    {
        textAni2Dic.Clear();
        // A missing file leaves every map empty, so GetAniText returns text unchanged for every
        // style.
        if (!ResourceManager.Exists(TEXT_ANI_PATH))
            return;

        TextAsset ta = ResourceManager.Load<TextAsset>(TEXT_ANI_PATH);
        foreach (string line in ta.text.Split('\n'))
        {
            // Trim strips a trailing \r from CRLF lines. A line whose characters include '='
            // splits into more than two parts and is skipped. Enum.TryParse also accepts numeric
            // names such as "2".
            string[] kv = line.Trim().Split('=');
            ETextAni type;
            if (kv.Length != 2 || !Enum.TryParse(kv[0], out type))
                continue;
            string[] chars = kv[1].Split('|');
            Dictionary<char, char> dic = new Dictionary<char, char>();
            // Characters are paired by position up to the shorter side. Example:
            // "TEXT_ANI_2=01|ab" maps '0' to 'a' and '1' to 'b'. A value without exactly one '|'
            // still registers the style, but with an empty map.
            for (int i = 0; chars.Length == 2 && i < chars[0].Length && i < chars[1].Length; i++)
                dic[chars[0][i]] = chars[1][i];
            // A repeated style line replaces the map built from the earlier line.
            textAni2Dic[type] = dic;
        }
    }

    /// <summary>
    /// 把文字转换成对应样式的美术字
    /// </summary>
    public static string GetAniText(ETextAni type, string text)
    {
        Dictionary<char, char> dic;
        // Null or empty text, and styles with no map, are returned as given.
        if (string.IsNullOrEmpty(text) || !textAni2Dic.TryGetValue(type, out dic))
            return text;

        char[] chars = text.ToCharArray();
        char c;
        for (int i = 0; i < chars.Length; i++)
        {
            if (dic.TryGetValue(chars[i], out c))
                chars[i] = c;
        }
        return new string(chars);
    }

    /// <summary>
    /// 显示飘字
    /// </summary>
    public static void ShowTween(int type, uint value, int direction, Vector3 position, string uuid, int addtion = 0)
    {
        TextAnimationStruct data = new TextAnimationStruct();
        data.type = type;
        data.value = value;
        data.direction = direction;
        data.position = position;
        data.uuid = uuid;
        data.addtion = addtion;

        // When the cached panel is null or hidden, ShowPanel is called. If its result is not a
        // TextAnimationPanel, the as cast stores null and the next call tries ShowPanel again.
        if (panel != null && panel.visible)
            panel.SetData(data);
        else
            panel = Singleton<UIManager>.Instance.ShowPanel("TextAnimationPanel", data) as TextAnimationPanel;
    }

    /// <summary>
    /// 界面全部隐藏后, 下次飘字重新打开界面
    /// </summary>
    public static void Reset()
    {
        panel = null;
    }
}
