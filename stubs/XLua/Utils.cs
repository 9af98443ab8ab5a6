// Replacement of the xLua runtime, written for this project, running on KeraLua: the registration calls of the generated wrappers.
using System;
using XLua.LuaDLL;

namespace XLua
{
    /// <summary>
    /// xLua's stack discipline: BeginObjectRegister pushes the type's metatable, methods, getters and setters;
    /// BeginClassRegister pushes the class table, its metatable, static getters and setters. The *_IDX values are
    /// xLua's, since wrappers pass them as literals.
    /// </summary>
    public static class Utils
    {
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        public const int CLS_IDX = -4;
        public const int CLS_GETTER_IDX = -2;
        public const int CLS_SETTER_IDX = -1;
        public const int CLS_GLOBAL_IDX = -4;

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            Native.lua_createtable(L, 0, meta_count + 4);
            Native.lua_createtable(L, 0, method_count);
            Native.lua_createtable(L, 0, getter_count);
            Native.lua_createtable(L, 0, setter_count);
        }

        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer,
            lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
            translator.EndObjectMeta(L, type);
        }

        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            ObjectTranslatorPool.Instance.Find(L).BeginClassTable(L, type, creator);
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            translator.EndClassTable(L, type);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            idx = Native.lua_absindex(L, idx);
            Native.PushString(L, name);
            ObjectTranslatorPool.Instance.Find(L).PushCSFunction(L, func);
            Native.lua_rawset(L, idx);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            idx = Native.lua_absindex(L, idx);
            Native.PushString(L, name);
            translator.PushAny(L, obj);
            Native.lua_rawset(L, idx);
        }
    }
}
