// Replacement of the xLua runtime, written for this project, running on KeraLua: Lua values to C# values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class ObjectTranslator
    {
        public void Get<T>(IntPtr L, int idx, out T v)
        {
            v = (T)GetObject(L, idx, typeof(T));
        }

        public T[] GetParams<T>(IntPtr L, int idx)
        {
            int n = Math.Max(0, Native.lua_gettop(L) - idx + 1);
            T[] result = new T[n];
            for (int i = 0; i < n; i++) result[i] = (T)GetObject(L, idx + i, typeof(T));
            return result;
        }

        public T GetDelegate<T>(IntPtr L, int idx) where T : class
        {
            return (T)(object)GetDelegate(L, idx, typeof(T));
        }

        public bool Assignable<T>(IntPtr L, int idx)
        {
            return Assignable(L, idx, typeof(T));
        }

        Delegate GetDelegate(IntPtr L, int idx, Type type)
        {
            switch ((LuaTypes)Native.lua_type(L, idx))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                    return null;
                case LuaTypes.LUA_TFUNCTION:
                    // Each conversion of a Lua function here makes a new DelegateBridge with its
                    // own registry reference, so converting one function twice gives two bridges.
                    // xLua instead reuses the bridge it has already made for the same Lua
                    // function.
                    return new DelegateBridge(Ref(L, idx), luaEnv).GetDelegateByType(type);
                default:
                    Delegate d = FastGetCSObj(L, idx) as Delegate;
                    if (d != null && type.IsInstanceOfType(d)) return d;
                    throw new InvalidCastException("can not convert " + LuaAPI.lua_type(L, idx) + " to " + type);
            }
        }

        static int Ref(IntPtr L, int idx)
        {
            Native.lua_pushvalue(L, idx);
            return Native.luaL_ref(L, Native.LUA_REGISTRYINDEX);
        }

        static bool IsNumeric(Type t)
        {
            return (t.IsPrimitive && t != typeof(bool) && t != typeof(char) && t != typeof(IntPtr) && t != typeof(UIntPtr)) || t == typeof(decimal);
        }

        static bool IsCollection(Type t, out Type element)
        {
            element = null;
            if (t.IsArray) element = t.GetElementType();
            else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) element = t.GetGenericArguments()[0];
            return element != null;
        }

        static bool IsDictionary(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Dictionary<,>);
        }

        public bool Assignable(IntPtr L, int idx, Type type)
        {
            LuaTypes lt = (LuaTypes)Native.lua_type(L, idx);
            if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
                return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(object)) return true;
            switch (lt)
            {
                case LuaTypes.LUA_TNUMBER: return IsNumeric(type) || type.IsEnum;
                case LuaTypes.LUA_TSTRING: return type == typeof(string) || type == typeof(byte[]);
                case LuaTypes.LUA_TBOOLEAN: return type == typeof(bool);
                case LuaTypes.LUA_TFUNCTION: return typeof(Delegate).IsAssignableFrom(type) || type == typeof(LuaFunction);
                case LuaTypes.LUA_TUSERDATA: return type.IsInstanceOfType(FastGetCSObj(L, idx));
                case LuaTypes.LUA_TTABLE:
                    return type == typeof(LuaTable) || type == typeof(Type)
                        || (!type.IsAbstract && !type.IsPrimitive && type != typeof(string) && !typeof(Delegate).IsAssignableFrom(type));
                default: return false;
            }
        }

        /// <summary>
        /// The Lua value at idx as a C# value of type. nil into a value type throws; a table becomes a LuaTable,
        /// an array, a List, a Dictionary, or a class or struct whose public fields it fills.
        /// </summary>
        public object GetObject(IntPtr L, int idx, Type type)
        {
            idx = Native.lua_absindex(L, idx);
            LuaTypes lt = (LuaTypes)Native.lua_type(L, idx);
            if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
            {
                if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                    throw new InvalidCastException("can not assign nil to " + type);
                return null;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            switch (lt)
            {
                case LuaTypes.LUA_TNUMBER:
                    if (type == typeof(string))
                    {
                        Native.lua_pushvalue(L, idx); // a copy: tolstring would turn the number itself into a string
                        string s = Native.ToString(L, -1);
                        Native.lua_pop(L, 1);
                        return s;
                    }
                    bool isInt = Native.lua_isinteger(L, idx) != 0;
                    if (type == typeof(object))
                    {
                        if (!isInt) return LuaAPI.lua_tonumber(L, idx);
                        long l = LuaAPI.ToInt64(L, idx);
                        return l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
                    }
                    if (type.IsEnum) return Enum.ToObject(type, LuaAPI.ToInt64(L, idx));
                    if (IsNumeric(type))
                        return Convert.ChangeType(isInt ? (object)LuaAPI.ToInt64(L, idx) : LuaAPI.lua_tonumber(L, idx), type);
                    break;
                case LuaTypes.LUA_TSTRING:
                    if (type == typeof(string) || type == typeof(object)) return Native.ToString(L, idx);
                    if (type == typeof(byte[])) return Native.ToBytes(L, idx);
                    if (type.IsEnum) return Enum.Parse(type, Native.ToString(L, idx));
                    break;
                case LuaTypes.LUA_TBOOLEAN:
                    if (type == typeof(bool) || type == typeof(object)) return Native.lua_toboolean(L, idx) != 0;
                    break;
                case LuaTypes.LUA_TFUNCTION:
                    if (typeof(Delegate).IsAssignableFrom(type)) return GetDelegate(L, idx, type);
                    if (type == typeof(object) || type == typeof(LuaFunction)) return new LuaFunction(Ref(L, idx), luaEnv);
                    break;
                case LuaTypes.LUA_TUSERDATA:
                    object o = FastGetCSObj(L, idx);
                    if (o != null && type.IsInstanceOfType(o)) return o;
                    if (o != null && IsNumeric(type) && o.GetType().IsEnum) return Convert.ChangeType(o, type);
                    break;
                case LuaTypes.LUA_TTABLE:
                    return TableToObject(L, idx, type);
            }
            throw new InvalidCastException("can not convert " + lt + " to " + type);
        }

        object TableToObject(IntPtr L, int idx, Type type)
        {
            if (type == typeof(LuaTable) || type == typeof(object)) return new LuaTable(Ref(L, idx), luaEnv);
            if (type == typeof(Type))
            {
                Native.PushString(L, "UnderlyingSystemType");
                Native.lua_rawget(L, idx);
                try { return GetObject(L, -1, type); }
                finally { Native.lua_pop(L, 1); }
            }
            Type element;
            if (IsCollection(type, out element))
            {
                int n = (int)Native.lua_rawlen(L, idx);
                IList list = type.IsArray ? (IList)Array.CreateInstance(element, n) : (IList)Activator.CreateInstance(type);
                for (int i = 1; i <= n; i++)
                {
                    Native.lua_rawgeti(L, idx, i);
                    try
                    {
                        object v = GetObject(L, -1, element);
                        if (type.IsArray) list[i - 1] = v; else list.Add(v);
                    }
                    finally { Native.lua_pop(L, 1); }
                }
                return list;
            }
            if (IsDictionary(type))
            {
                Type[] kv = type.GetGenericArguments();
                IDictionary dict = (IDictionary)Activator.CreateInstance(type);
                Native.lua_pushnil(L);
                while (Native.lua_next(L, idx) != 0)
                {
                    try
                    {
                        if (Assignable(L, -2, kv[0])) dict[GetObject(L, -2, kv[0])] = GetObject(L, -1, kv[1]);
                    }
                    finally { Native.lua_pop(L, 1); }
                }
                return dict;
            }
            if (type.IsAbstract || type.IsPrimitive || type == typeof(string) || typeof(Delegate).IsAssignableFrom(type))
                throw new InvalidCastException("can not convert table to " + type);
            // A class or struct: its public fields are copied from the table's fields of the same name.
            object obj = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Native.lua_pushvalue(L, idx);
                Native.PushString(L, field.Name);
                CallHelper(L, getTableRef, 2, 1);
                try
                {
                    if (Native.lua_type(L, -1) != (int)LuaTypes.LUA_TNIL) field.SetValue(obj, GetObject(L, -1, field.FieldType));
                }
                finally { Native.lua_pop(L, 1); }
            }
            return obj;
        }
    }
}
