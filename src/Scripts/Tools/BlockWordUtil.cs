/*
 * Loads a block-word list, split on '、', into a list used for masking and a dictionary used for
 * detection; Init must run first. IsSensitive checks every substring of the input against the
 * dictionary and shows a toast on the first hit. GetFilteredTxt replaces each listed word with
 * asterisks. AddRang and RemoveBlockWord change only the dictionary, so they affect detection but
 * not masking.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text.RegularExpressions;
using XLua;
/// <summary>
/// 屏蔽字工具类
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class BlockWordUtil
{
    /// <summary>
    /// Only the keys are read; the bool values are not used.
    /// </summary>
    private static Dictionary<string, bool> blockDic = new Dictionary<string, bool>();

    static string blockText;


    private static List<string> blockList;

    public static void Init()
    {

        blockText = ResourceManager.Load<TextAsset>("Configs/block_1.0.txt").text;
        // Kept in file order with duplicates, for GetFilteredTxt.
        blockList = new List<string>(blockText.Split('、'));

        string[] tempArray = blockText.Split('、');
        for (int index = 0; index < tempArray.Length; index++)
        {
            if (!blockDic.ContainsKey(tempArray[index]))
            {
                blockDic.Add(tempArray[index], true);
            }
        }

    }

    public static void AddRang(string[] blockArr)
    {

        for (int i = 0; i < blockArr.Length; i++)
        {
            if (!blockDic.ContainsKey(blockArr[i]))
            {
                blockDic.Add(blockArr[i], true);
            }
        }

    }

    public static void RemoveBlockWord(string word)
    {
        if (blockDic.ContainsKey(word))
        {
            blockDic.Remove(word);
        }
    }

    /// <summary>
    /// 所有子集合
    /// </summary>
    private static List<string> allSubSet = new List<string>();

    /// <summary>
    /// 设置子字符串集合
    /// </summary>
    private static void SetSubSet(string input, int subStringLen)
    {
        for (int index = 0; index < input.Length; index++)
        {
            // Once a window no longer fits, no later start index fits either, so the loop stops.
            if (index + subStringLen <= input.Length)
            {
                allSubSet.Add(input.Substring(index, subStringLen));
            }
            else
            {
                return;
            }
        }
    }

    public static bool IsSensitive(string input)
    {
        int inputLength = input.Length;
        int minSubStringLen = 1;

        // Shared static list, so it is reset on each call.
        allSubSet.Clear();
        // Collects every substring: for "abc" this gives a, b, c, ab, bc and abc, which is
        // n(n+1)/2 entries; empty input gives none and returns false.
        for (int i = minSubStringLen; i <= inputLength; i++)
        {
            SetSubSet(input, i);
        }
        for (int index = 0; index < allSubSet.Count; index++)
        {
            if (blockDic.ContainsKey(allSubSet[index]))
            {
                Singleton<UIManager>.Instance.ShowPanel("ToastPanel", "부적절한 단어를 사용하여 재입력 바람!");
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 对一段文本进行过滤
    /// </summary>
    public static string GetFilteredTxt(string input)
    {
        string text = input;
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }

        for (int index = 0; index < blockList.Count; index++)
        {
            // Regex.Escape makes the word match literally; words are applied in list order, each
            // pass working on the previous result.
            text = Regex.Replace(text, Regex.Escape(blockList[index]), "***");
        }
        return text;
    }
}
