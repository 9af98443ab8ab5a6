// Replacement of the xLua runtime, written for this project, running on KeraLua: finds the translator of a Lua state.
using System;
using System.Collections.Generic;
using XLua.LuaDLL;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();

        readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        internal void Add(IntPtr L, ObjectTranslator translator)
        {
            translators[L] = translator;
        }

        /// <summary>L may be a coroutine: then the translator of its main thread.</summary>
        public ObjectTranslator Find(IntPtr L)
        {
            ObjectTranslator translator;
            if (translators.TryGetValue(L, out translator)) return translator;
            Native.lua_rawgeti(L, Native.LUA_REGISTRYINDEX, Native.LUA_RIDX_MAINTHREAD);
            IntPtr main = Native.lua_tothread(L, -1);
            Native.lua_pop(L, 1);
            translators.TryGetValue(main, out translator);
            return translator;
        }
    }
}
