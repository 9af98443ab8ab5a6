/*
 * Static helpers for building and parsing strings, with no shared state. GetJsonString writes each
 * alternating key and value through Quote, which escapes them. StringToDict reads flat key=value
 * text split on line breaks or '&'. The remaining methods wrap framework calls, adding null
 * handling where noted.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

/// <summary>
/// 字符串工具
/// </summary>
public class StringUtil
{
    public static string Concat(params object[] args)
    {
        return string.Concat(args);
    }

    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }

    public static string Join(string separator, params object[] args)
    {
        return string.Join(separator, args);
    }

    public static string UrlEncode(string str)
    {
        // Null becomes an empty string, and EscapeDataString encodes a space as %20 rather than +.
        return Uri.EscapeDataString(str ?? string.Empty);
    }

    /// <summary>
    /// 按'.'拆开的四段是否为IPv4地址
    /// </summary>
    public static bool isIp(string[] parts)
    {
        byte value;
        // Each part must parse as a number from 0 to 255, so "256" and "" both fail. byte.TryParse
        // also accepts surrounding whitespace.
        return parts != null && parts.Length == 4 && Array.TrueForAll(parts, p => byte.TryParse(p, out value));
    }

    /// <summary>
    /// 每隔count个字符插入insert
    /// </summary>
    public static string InsertFormat(string str, int count, string insert)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < str.Length; i++)
        {
            // Example: "123456" with count 2 and insert "-" gives "12-34-56", with nothing added
            // at the end. A count of 0 throws DivideByZeroException.
            if (i > 0 && i % count == 0)
            {
                sb.Append(insert);
            }
            sb.Append(str[i]);
        }
        return sb.ToString();
    }

    /// <summary>
    /// 键值对生成json对象："k1", "v1", "k2", "v2" ...
    /// </summary>
    public static string GetJsonString(params string[] keyValues)
    {
        StringBuilder sb = new StringBuilder("{");
        // A trailing key without a value is dropped; for example, ("a","1","b") gives {"a":"1"}.
        for (int i = 0; i + 1 < keyValues.Length; i += 2)
        {
            if (i > 0)
            {
                sb.Append(',');
            }
            // Values are always quoted, so numbers and booleans come out as JSON strings.
            sb.Append(Quote(keyValues[i])).Append(':').Append(Quote(keyValues[i + 1]));
        }
        return sb.Append('}').ToString();
    }

    private static string Quote(string str)
    {
        StringBuilder sb = new StringBuilder("\"");
        // Null is written as an empty quoted string, not as JSON null.
        foreach (char c in str ?? string.Empty)
        {
            switch (c)
            {
                case '"': sb.Append("\\\""); break;
                case '\\': sb.Append("\\\\"); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                case '\t': sb.Append("\\t"); break;
                default:
                    if (c < ' ')
                        sb.Append("\\u").Append(((int)c).ToString("x4"));
                    else
                        sb.Append(c);
                    break;
            }
        }
        return sb.Append('"').ToString();
    }

    /// <summary>
    /// 解析 key=value 文本（按行或&amp;分隔）
    /// </summary>
    public static Dictionary<string, string> StringToDict(string str, Dictionary<string, string> dict = null)
    {
        // A dict passed in is filled in place and returned, keeping its existing entries.
        if (dict == null)
        {
            dict = new Dictionary<string, string>();
        }
        if (string.IsNullOrEmpty(str))
        {
            return dict;
        }
        // Empty pieces left by \r\n pairs or doubled '&' are removed.
        string[] items = str.Split(new char[] { '\n', '\r', '&' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < items.Length; i++)
        {
            int index = items[i].IndexOf('=');
            // Items with no '=', or with '=' first, which would mean an empty key, are skipped.
            if (index <= 0)
            {
                continue;
            }
            // Splitting at the first '=' lets values contain '=', and a repeated key overwrites
            // the earlier entry. Example: "a=1&b = x=y" gives a as "1" and b as "x=y".
            dict[items[i].Substring(0, index).Trim()] = items[i].Substring(index + 1).Trim();
        }
        return dict;
    }
}
