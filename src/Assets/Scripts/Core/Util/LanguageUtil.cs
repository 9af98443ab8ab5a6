/*
 * Turns text keys into display strings and wraps strings in rich-text tags. Init must run first:
 * it fills the shared textDict from the language_cn.txt resource, and until then Get returns every
 * key unchanged. GetError resolves keys through the error config table instead.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class LanguageUtil {

	private static ConfigErrorStruct tmpError;

	private static Dictionary<string, string> textDict = new Dictionary<string, string>();

	public static void Init() {
		TextAsset ta = ResourceManager.Load<TextAsset>("Configs/language_cn.txt");
		string s = ta.text;
		StringUtil.StringToDict(s, textDict);
	}
	/// <summary>
	/// 读取文本
	/// </summary>
	/// <param name="key"></param>
	/// <returns></returns>
	public static string Get(string key){
        //没找到key则直接返回值
        if (textDict.ContainsKey(key)) {
			return textDict[key];
        }
		// A missing key is returned as is, so untranslated text shows up as its raw key.
		return key;
	}

	/// <summary>
	/// 拼拼报错
	/// </summary>
	/// <param name="key"></param>
	/// <returns></returns>
	public static string GetError(string key)
	{
        tmpError = ConfigUtil.Get<ConfigErrorStruct>(key);
		if (tmpError == null)
		{
			return key;
		}
		return tmpError.content;
	}

	/// <summary>
	/// 获取超链接(xml格式)
	/// </summary>
	/// <returns></returns>
	public static string GetLink(string str, string url = "default", string color = null, bool underline = true) {
		string link = "<url={0}>{1}</url>";
		link = StringUtil.Format(link, url, str);
		if (!string.IsNullOrEmpty(color)) {
			// Colour wraps the link and underline wraps both, e.g. color "red" gives
			// <u><color=red><url=...>...</url></color></u>.
			link = "<color=" + color + ">" + link + "</color>";
		}
		if (underline) {
			link = "<u>" + link + "</u>";
		}
		return link;
	}

	public static string GetColor2(string str, string color, bool isYLY = false) {
		// With isYLY false a '#' is prefixed, e.g. ff0000 gives <color=#ff0000>str</color>; with
		// true the color is used as given.
		return "<color=" + (isYLY ? string.Empty : "#") + color + ">" + str + "</color>";
	}

	public static string GetNewLine(string str1, string str2) {
		return str1 + "\n" + str2;
	}

	public static string GetSize(string str, string size) {
		return "<size=" + size + ">" + str + "</size>";
	}
}
