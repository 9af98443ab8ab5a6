// Replacement of the xLua runtime, written for this project, running on KeraLua: a Lua table seen from C#.
using System;
using XLua.LuaDLL;

namespace XLua
{
    /// <summary>Reads and writes go through Lua (metamethods apply), protected: a Lua error becomes a LuaException.</summary>
    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv) { }

        public T Get<T>(string key)
        {
            T value;
            Get(key, out value);
            return value;
        }

        public void Get<TKey, TValue>(TKey key, out TValue value)
        {
            IntPtr L = luaEnv.rawL;
            ObjectTranslator translator = luaEnv.translator;
            int oldTop = Native.lua_gettop(L);
            try
            {
                Native.lua_rawgeti(L, Native.LUA_REGISTRYINDEX, luaReference);
                translator.PushAny(L, key);
                translator.CallHelper(L, translator.getTableRef, 2, 1);
                value = (TValue)translator.GetObject(L, -1, typeof(TValue));
            }
            finally
            {
                Native.lua_settop(L, oldTop);
            }
        }

        /// <summary>A dotted path, e.g. "package.loaded"; nil on the way gives nil.</summary>
        public T GetInPath<T>(string path)
        {
            IntPtr L = luaEnv.rawL;
            ObjectTranslator translator = luaEnv.translator;
            int oldTop = Native.lua_gettop(L);
            try
            {
                Native.lua_rawgeti(L, Native.LUA_REGISTRYINDEX, luaReference);
                Native.PushString(L, path);
                translator.CallHelper(L, translator.getPathRef, 2, 1);
                return (T)translator.GetObject(L, -1, typeof(T));
            }
            finally
            {
                Native.lua_settop(L, oldTop);
            }
        }

        public void Set<TKey, TValue>(TKey key, TValue value)
        {
            IntPtr L = luaEnv.rawL;
            ObjectTranslator translator = luaEnv.translator;
            int oldTop = Native.lua_gettop(L);
            try
            {
                Native.lua_rawgeti(L, Native.LUA_REGISTRYINDEX, luaReference);
                translator.PushAny(L, key);
                translator.PushAny(L, value);
                translator.CallHelper(L, translator.setTableRef, 3, 0);
            }
            finally
            {
                Native.lua_settop(L, oldTop);
            }
        }

        public void Set(string key, object value)
        {
            Set<string, object>(key, value);
        }

        /// <summary>Every pair whose key converts to TKey, in Lua's traversal order.</summary>
        public void ForEach<TKey, TValue>(Action<TKey, TValue> action)
        {
            IntPtr L = luaEnv.rawL;
            ObjectTranslator translator = luaEnv.translator;
            int oldTop = Native.lua_gettop(L);
            try
            {
                Native.lua_rawgeti(L, Native.LUA_REGISTRYINDEX, luaReference);
                int t = Native.lua_gettop(L);
                Native.lua_pushnil(L);
                while (Native.lua_next(L, t) != 0)
                {
                    if (translator.Assignable<TKey>(L, -2))
                    {
                        TKey key = (TKey)translator.GetObject(L, -2, typeof(TKey));
                        TValue value = (TValue)translator.GetObject(L, -1, typeof(TValue));
                        action(key, value);
                    }
                    Native.lua_settop(L, t + 1);
                }
            }
            finally
            {
                Native.lua_settop(L, oldTop);
            }
        }
    }
}
