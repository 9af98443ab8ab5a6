// Replacement of the xLua runtime, written for this project, running on KeraLua: the Lua state.
using System;
using System.Collections.Generic;
using System.Text;
using XLua.LuaDLL;

namespace XLua
{
    public class LuaEnv
    {
        public delegate byte[] CustomLoader(ref string filepath);

        public IntPtr rawL;
        public ObjectTranslator translator;
        internal int errorFuncRef;

        static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();
        readonly List<CustomLoader> loaders = new List<CustomLoader>();
        readonly Queue<int> refsToRelease = new Queue<int>();
        LuaTable global;

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            initers.Add(initer);
        }

        public LuaEnv()
        {
            rawL = Native.luaL_newstate();
            Native.luaL_openlibs(rawL);
            translator = new ObjectTranslator(this);
            ObjectTranslatorPool.Instance.Add(rawL, translator);
            translator.Init(rawL);
            errorFuncRef = translator.tracebackRef;
            translator.PushCSFunction(rawL, SearchLoaders);
            translator.CallHelper(rawL, translator.addSearcherRef, 1, 0);
            foreach (Action<LuaEnv, ObjectTranslator> initer in initers) initer(this, translator);
        }

        public LuaTable Global
        {
            get
            {
                if (global == null)
                {
                    Native.lua_rawgeti(rawL, Native.LUA_REGISTRYINDEX, Native.LUA_RIDX_GLOBALS);
                    global = new LuaTable(Native.luaL_ref(rawL, Native.LUA_REGISTRYINDEX), this);
                }
                return global;
            }
        }

        /// <summary>require asks the custom loaders right after package.preload.</summary>
        public void AddLoader(CustomLoader loader)
        {
            loaders.Add(loader);
        }

        /// <summary>A builtin library: require(name) calls initer.</summary>
        public void AddBuildin(string name, lua_CSFunction initer)
        {
            Native.lua_rawgeti(rawL, Native.LUA_REGISTRYINDEX, translator.preloadRef);
            Native.PushString(rawL, name);
            translator.PushCSFunction(rawL, initer);
            Native.lua_rawset(rawL, -3);
            Native.lua_pop(rawL, 1);
        }

        int SearchLoaders(IntPtr L)
        {
            string name = Native.ToString(L, 1);
            foreach (CustomLoader loader in loaders)
            {
                string path = name;
                byte[] code = loader(ref path);
                if (code == null) continue;
                if (Native.LoadBuffer(L, code, "@" + path) != 0)
                    return Lua.luaL_error(L, "error loading module " + name + " from CustomLoader, " + Native.ToString(L, -1));
                return 1;
            }
            Native.PushString(L, "\n\tno such file '" + name + "' in CustomLoaders!");
            return 1;
        }

        /// <summary>
        /// Takes only the chunk: the chunk name is always "chunk" and no environment table can be
        /// given, unlike xLua's DoString, which also accepts a chunk name and an env table.
        /// </summary>
        public object[] DoString(string chunk)
        {
            IntPtr L = rawL;
            int oldTop = Native.lua_gettop(L);
            int errFunc = Lua.load_error_func(L, errorFuncRef);
            if (Native.LoadBuffer(L, Encoding.UTF8.GetBytes(chunk), "chunk") == 0
                && Native.PCall(L, 0, -1, errFunc) == 0)
            {
                try
                {
                    object[] results = new object[Native.lua_gettop(L) - errFunc];
                    for (int i = 0; i < results.Length; i++) results[i] = translator.GetObject(L, errFunc + 1 + i, typeof(object));
                    return results;
                }
                finally
                {
                    Native.lua_settop(L, oldTop);
                }
            }
            ThrowExceptionFromError(oldTop);
            return null;
        }

        /// <summary>The error (a message, with the traceback handler's trace) is on top; the stack goes back to oldTop.</summary>
        public void ThrowExceptionFromError(int oldTop)
        {
            string err = Native.ToString(rawL, -1);
            Native.lua_settop(rawL, oldTop);
            throw new LuaException(err ?? "unknown lua error");
        }

        /// <summary>Releases the references of collected LuaBase objects.</summary>
        public void Tick()
        {
            lock (refsToRelease)
            {
                while (refsToRelease.Count > 0) Native.luaL_unref(rawL, Native.LUA_REGISTRYINDEX, refsToRelease.Dequeue());
            }
        }

        internal void ReleaseLater(int reference)
        {
            lock (refsToRelease) refsToRelease.Enqueue(reference);
        }
    }
}
