/*
 * Lazily loads one JSON config object per type T: ConfigPathAttribute on T gives the path, the
 * text is read as a TextAsset and parsed with Unity's JsonUtility. JsonUtility fills no
 * dictionaries itself, so types marked with ConfigDictSupportAttribute take a second pass through
 * DataWrapper. Its serialization callbacks scan the raw JSON for string members named with an _m
 * suffix and turn them into dictionary fields of T. A parsed object is cached in a static field
 * for each closed type. ConfigMapPreloadStruct is a separate plain data record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Marks a config type whose _m members must be turned into dictionaries through DataWrapper.
/// </summary>
public sealed class ConfigDictSupportAttribute : System.Attribute { }

/// <summary>
/// Holds the resource path that Parse loads for the marked type.
/// </summary>
public sealed class ConfigPathAttribute : System.Attribute
{
    public string path;

    public ConfigPathAttribute(string path)
    {
        this.path = path;
    }
}

public class ConfigStruct<T> where T : ConfigStruct<T>, new()
{

    static T mConfig;
    /// <summary>
    /// Parses on first access; a null result is not cached, so every later access reads and parses
    /// the asset again.
    /// </summary>
    public static T config
    {
        get
        {
            if (mConfig == null)
            {
                mConfig = Parse();
            }
            return mConfig;
        }
    }

    private static T Parse()
    {
        System.Type ts = typeof(T);
        ConfigPathAttribute attributeConfigPath = (ConfigPathAttribute)System.Attribute.GetCustomAttribute(ts, typeof(ConfigPathAttribute));
        // T must carry ConfigPathAttribute; without it attributeConfigPath is null and this line
        // throws.
        TextAsset ta = ResourceManager.Load<TextAsset>(attributeConfigPath.path, null, LoaderLocation.Auto, false, false);

        String jsonData = ta.text.Trim();
        // A top-level JSON array cannot map onto a single T, so it is rejected with null instead
        // of being parsed.
        if (jsonData.StartsWith("["))
        {
            Debug.LogError("Please Use ConfigMapStruct");
            return null;
        }
        System.Attribute attributeDictSupport = System.Attribute.GetCustomAttribute(ts, typeof(ConfigDictSupportAttribute));
        if (attributeDictSupport == null)
        {
            mConfig = JsonUtility.FromJson<T>(jsonData);
        }
        else
        {
            try
            {
                //猜他达目前的实现是为了解析字典,必须用json工具来做一次序列化.
                DataWrapper wrapper = new DataWrapper(jsonData);
                // Fills the plain fields of T; the dictionary fields are still unset at this
                // point.
                wrapper.config = JsonUtility.FromJson<T>(jsonData);
                // ToJson calls OnBeforeSerialize, which fills keys and values from the raw text,
                // so both lists are written next to config.
                String jsonR = JsonUtility.ToJson(wrapper);
                // Reading back calls OnAfterDeserialize on a new wrapper once config, keys and
                // values are restored, and that callback fills the dictionaries.
                mConfig = JsonUtility.FromJson<DataWrapper>(jsonR).config;
            }
            catch (System.Exception)
            {
                mConfig = null;
                throw new System.Exception("配置格式错误");
            }
        }
        return mConfig;
    }


    public class DataWrapper : ISerializationCallbackReceiver
    {
        public T config;
        public List<String> keys;
        public List<String> values;

        private String jsonString;

        public DataWrapper(String jsonString)
        {
            this.jsonString = jsonString;
        }
        public void OnBeforeSerialize()
        {
            keys = new List<string>();
            values = new List<string>();
            // Captures each string member whose name ends in _m, e.g. "drop_m":"1:10|2:20" gives
            // key drop_m and value 1:10|2:20; the lazy value ends at the first quote, so values
            // cannot contain one.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(jsonString, "\"(\\w+?_m)\"\\s*:\\s*\"([\\w|\\s|\\W]*?)\"");
            while (match.Success)
            {
                keys.Add(match.Groups[1].Value);
                values.Add(match.Groups[2].Value);
                match = match.NextMatch();
            }
        }


        public void OnAfterDeserialize()
        {
            try
            {
                for (int i = 0; i < Math.Min(keys.Count, values.Count); i++)
                {
                    // The field name is the key with every _m removed, so drop_m maps to a field
                    // named drop.
                    System.Reflection.FieldInfo field = typeof(T).GetField(
                        keys[i].Replace("_m", String.Empty));

                    System.Collections.IDictionary d = (System.Collections.IDictionary)field.GetValue(config);
                    if (d == null)
                    {
                        // A dictionary that is still null is created through the field type's
                        // parameterless constructor.
                        d = (System.Collections.IDictionary)field.FieldType.GetConstructor(
                            new Type[] { }).Invoke(null);
                        field.SetValue(config, d);
                    }

                    String typeString = field.FieldType.ToString();
                    int indexOfComma = typeString.IndexOf(",");
                    // 40 is the length of "System.Collections.Generic.Dictionary`2["; for
                    // Dictionary`2[System.Int32,System.String] this gives System.Int32 as the key
                    // type, and the next line gives System.String without the closing bracket.
                    Type type1 = Type.GetType(typeString.Substring(40, indexOfComma - 40));
                    Type type2 = Type.GetType(typeString.Substring(indexOfComma + 1, typeString.Length - indexOfComma - 2));
                    // Entries are split on '|' and key from value on ':'; 1:10|2:20 adds keys 1
                    // and 2, converted with invariant culture, and a repeated key makes Add throw.
                    String[] ss = values[i].Split('|');
                    for (int n = 0; n < ss.Length; n++)
                    {
                        String entity = ss[n];
                        String[] values = entity.Split(':');
                        object key = System.ComponentModel.TypeDescriptor.GetConverter(type1).ConvertFromInvariantString(values[0]);
                        object value = System.ComponentModel.TypeDescriptor.GetConverter(type2).ConvertFromInvariantString(values[1]);
                        d.Add(key, value);
                    }
                }
            }
            catch (System.Exception)
            {
                // Any failure here, such as a missing field or a bad entry, surfaces as this
                // exception naming T.
                throw new System.Exception("出错，请检查配置。INFO:" + typeof(T).ToString());
            }
        }
    }
}

/// <summary>
/// Plain record of a map id and its array of preload monster strings.
/// </summary>
public class ConfigMapPreloadStruct
{
    public int map_id;
    public string[] preload_monster_array;
}
