/*
 * Loads a JSON config table once per record type T and indexes its records by id. The map property
 * parses on first access and caches the result in a static field; that field is separate for each
 * T because it lives in a generic class. Parse finds T's file from its ConfigPathAttribute and
 * wraps the array as {"items": ...} for JsonUtility. When T has ConfigDictSupportAttribute, Parse
 * routes through DataWrapper so fields ending in _m are also filled as dictionaries. The records
 * are then added to a dictionary under their id.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using UnityEngine;

public class ConfigMapStruct<T> where T : ConfigMapStruct<T>, new()
{
    static Dictionary<Int32, T> mMap;
    public static Dictionary<Int32, T> map
    {
        get
        {
            // Parse runs only on the first read, and later reads return the cached dictionary, so
            // the file is never re-read.
            if (mMap == null)
            {
                mMap = Parse();
            }
            return mMap;
        }
    }
    /// <summary>
    /// Key for each record in map; two records with the same id make Parse throw on Dictionary.Add.
    /// </summary>
    public Int32 id;

    protected ConfigMapStruct()
    {
    }

    private static Dictionary<Int32, T> Parse()
    {
        System.Type ts = typeof(T);

        //解析配置文件
        ConfigPathAttribute attributeConfigPath = (ConfigPathAttribute)System.Attribute.GetCustomAttribute(ts, typeof(ConfigPathAttribute));
        // T must carry ConfigPathAttribute; without it attributeConfigPath is null and reading
        // path throws.
        TextAsset ta = ResourceManager.Load<TextAsset>(attributeConfigPath.path, null, LoaderLocation.Auto, false, false);

        //这里我们为原来的Map型配置添加一个父标签，使其变成类型型配置以方便JsonUtility类处理。
        String jsonData = "{\"items\":" + ta.text + "}";

        //序列化配置文件，考虑字典
        SimpleDataWrapper dataWrapper = new SimpleDataWrapper();
        dataWrapper.items = null;

        System.Attribute attributeDictSupport = System.Attribute.GetCustomAttribute(ts, typeof(ConfigDictSupportAttribute));
        // Without the dictionary attribute, JsonUtility fills items directly and any Dictionary
        // fields stay unset, since JsonUtility does not handle dictionaries.
        if (attributeDictSupport == null)
        {
            //普通的序列化
            dataWrapper = JsonUtility.FromJson<SimpleDataWrapper>(jsonData);
        }
        else
        {
            try
            {
                //特殊处理字典类型（自定义的序列化）
                String jsonR = JsonUtility.ToJson(new DataWrapper(jsonData));
                // ToJson first calls OnBeforeSerialize, which pulls the _m pairs into keys and
                // values; the private jsonString is not written, and the null items array is
                // expected to come out as [], which is what this target looks for.
                String target = "\"items\":[]";
                if (jsonR.IndexOf(target) != -1)
                {
                    // Swaps the empty array for the original "items":[...] text, giving one object
                    // with items, keys, values and variableCount.
                    jsonR = jsonR.Replace(target, jsonData.Substring(1, jsonData.Length - 2));     //解析完的字符串多了一个{}，去除第一个和最后一个字符
                }
                else
                {
                    // When no empty items array is found, the original items text plus a comma
                    // goes right after the opening brace instead.
                    jsonR = jsonR.Insert(1, jsonData.Substring(1, jsonData.Length - 2) + ","); //解析完的字符串多了一个{}，去除第一个和最后一个字符
                }

                // Deserializing triggers OnAfterDeserialize, which fills the dictionary fields;
                // any failure in this block becomes the generic exception below.
                dataWrapper = JsonUtility.FromJson<DataWrapper>(jsonR);
            }
            catch (Exception e)
            {
                throw new Exception("配置格式错误");
            }
        }

        //序列化结束后，将对象根据id重新映射到字典
        Dictionary<Int32, T> map = new Dictionary<int, T>();
        // An empty JSON array gives an empty map.
        int length = dataWrapper.items.Length;
        for (int i = 0; i < length; i++)
        {
            map.Add(dataWrapper.items[i].id, dataWrapper.items[i]);
        }

        return map;
    }


    [System.Serializable]
    private class SimpleDataWrapper
    {
        public T[] items;
    }

    /// <summary>
    /// Carries the _m string pairs through a JsonUtility round trip: they are serialized as the
    /// keys and values lists, then rebuilt as dictionary fields on each T after deserialization.
    /// </summary>
    [System.Serializable]
    private class DataWrapper : SimpleDataWrapper, ISerializationCallbackReceiver
    {
        public List<String> keys;
        public List<String> values;
        /// <summary>
        /// Number of distinct _m names; OnAfterDeserialize divides a pair's index by it to find
        /// that pair's record.
        /// </summary>
        public int variableCount;

        private String jsonString;

        public DataWrapper(String jsonString)
        {
            this.jsonString = jsonString;
        }
        public void OnBeforeSerialize()
        {
            keys = new List<string>();
            values = new List<string>();
            // Matches "name_m" : "value" pairs anywhere in the text, with the value running to the
            // next double quote, so a value cannot contain a quote.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(jsonString, "\"(\\w+?_m)\"\\s*:\\s*\"([\\w|\\s|\\W]*?)\"");
            while (match.Success)
            {
                // Counts each name once, so two records each holding a_m and b_m give
                // variableCount 2 while keys holds four entries.
                if (keys.IndexOf(match.Groups[1].Value) == -1)
                {
                    variableCount++;
                }
                keys.Add(match.Groups[1].Value);
                values.Add(match.Groups[2].Value);
                match = match.NextMatch();
            }
        }


        public void OnAfterDeserialize()
        {
            try
            {
                // Pairs must arrive in record order, with every record holding every _m field
                // once: with variableCount 2, pairs 0 and 1 go to items[0] and pairs 2 and 3 go to
                // items[1].
                for (int i = 0; i < Math.Min(keys.Count, values.Count); i++)
                {
                    int itemIndex = i / variableCount;

                    // The field name is the key with every "_m" removed, so attr_m maps to the
                    // field attr.
                    FieldInfo field = typeof(T).GetField(
                        keys[i].Replace("_m", String.Empty));

                    System.Collections.IDictionary d = (System.Collections.IDictionary)field.GetValue(items[itemIndex]);
                    if (d == null)
                    {
                        // When the record's field is still null, the dictionary is created through
                        // the field type's parameterless constructor.
                        d = (System.Collections.IDictionary)field.FieldType.GetConstructor(
                            new Type[] { }).Invoke(null);
                        field.SetValue(items[itemIndex], d);
                    }

                    // FieldType.ToString() gives e.g.
                    // System.Collections.Generic.Dictionary`2[System.Int32,System.String], whose
                    // first 40 characters run up to '[', so type1 is System.Int32 and type2 is
                    // System.String; this parsing holds only while neither type argument contains
                    // a comma.
                    String typeString = field.FieldType.ToString();
                    int indexOfComma = typeString.IndexOf(",");
                    Type type1 = Type.GetType(typeString.Substring(40, indexOfComma - 40));
                    Type type2 = Type.GetType(typeString.Substring(indexOfComma + 1, typeString.Length - indexOfComma - 2));
                    // Entries are split by '|' and each one by ':', so "1:100|2:200" adds 1→100
                    // and 2→200 after invariant-culture conversion; a repeated key makes Add
                    // throw.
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
            catch (Exception e)
            {
                throw new Exception("出错，请检查配置。INFO:" + typeof(T).ToString());
            }
        }
    }
}
