/*
 * Routes decoded network messages to C# handlers keyed by a message id string, and turns packet
 * bytes into proto objects. Handlers sit in a static table of lists, registration skips
 * duplicates, and dispatch walks a copy of a list. The socket layer reads luaMessageDict to decide
 * whether an id goes to Lua instead. Each Deserialize overload skips an 8-byte packet header
 * before the shared proto factory reads the rest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using XLua;

[LuaCallCSharp]
public class ProtocolUtil
{
    
    /// <summary>
    /// An id missing from this table counts the same as false, so C# is the default route.
    /// </summary>
    public static Dictionary<string, bool> luaMessageDict = new Dictionary<string, bool>();  //key是MsgId,值为true则传到lua，false则传到c#

    private static Dictionary<string, List<MessageDelegate>> messageDict = new Dictionary<string, List<MessageDelegate>>();  //存储C#的处理方法
    static Proto.ProtoFactory serializer = Proto.ProtoFactory.Instance();

    /// <summary>
    /// 注册事件
    /// </summary>
    public static void Register(string msgId, MessageDelegate handler)  //注册C#的处理方式
    {
        if(messageDict.ContainsKey(msgId)){
            if (messageDict[msgId].IndexOf(handler) == -1 )
            {
                messageDict[msgId].Add(handler);
            }
        }else{
            List<MessageDelegate> list = new List<MessageDelegate>();
            list.Add(handler);
            messageDict.Add(msgId, list);
        }
    }
    /// <summary>
    /// 注册事件
    /// </summary>
    public static void Register(Dictionary<string,MessageDelegate> events)  
    {
        foreach(KeyValuePair<string,MessageDelegate> pair in events){
            Register(pair.Key,pair.Value);
        }
    }

    /// <summary>
    /// 注销事件
    /// </summary>
    public static void Unregister(string  msgId, MessageDelegate handler = null)
    {
        if (messageDict.ContainsKey(msgId))
        {
            // A null handler drops every handler for the id at once, not just one.
            if(handler != null){
                messageDict[msgId].Remove(handler);
            }else{
                messageDict.Remove(msgId);
            }
        }
    }

    /// <summary>
    /// 注销事件
    /// </summary>
    public static void Unregister(Dictionary<string,MessageDelegate> events)  
    {
        foreach(KeyValuePair<string,MessageDelegate> pair in events){
            Unregister(pair.Key, pair.Value);
        }
    }

    /// <summary>
    /// 派发事件
    /// </summary>
    public static void DispatchMessage(string msgId,Message bc)
    {
        if(!messageDict.ContainsKey(msgId)){
            return;
        }
        List<MessageDelegate> list = messageDict[msgId];
        if(list == null){
            return;
        }
        // Copying lets a handler register or unregister during dispatch without changing the list
        // being walked, and such changes apply from the next dispatch.
        list = new List<MessageDelegate>(list);
        int length = list.Count;
        for (int i = 0; i < length; i++)
        {
            if(list[i] == null){
                continue;
            }
            list[i](bc);
        }
    }

    public static void UnregisterAll()
    {
        messageDict.Clear();
    }


    /// <summary>
    /// 反序列化
    /// </summary>
    public static object Deserialize(byte[] data, Type type)
    {
        // If deserializing throws, the error is logged and this bare object is returned, so the
        // generic overload's as-cast yields null.
        object message = new object();
        try
        {
            // The first 8 bytes are the packet header (message id, then error code), the same
            // layout the socket layer reads.
            using (Stream m = new MemoryStream(data, 8, data.Length - 8, true, true))
            {
                message = serializer.Deserialize(m, null, type);
            }
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
        return message;
    }

    public static T Deserialize<T>(Message bc) where T : Proto.ProtoMessage
    {
        return Deserialize(bc.bytes, typeof(T)) as T;
    }

    public static object Deserialize(Message bc, string typeName)
    {
        Type newType = Type.GetType(typeName);
        return Deserialize(bc.bytes, newType);
    }
}
