// Replacement of the xLua runtime, written for this project, running on KeraLua: the LuaAPI calls of the generated code.
using System;

namespace XLua.LuaDLL
{
    /// <summary>xLua's LuaAPI as the generated wrappers and bridges call it, with Lua 5.4's macros expanded.</summary>
    public static class Lua
    {
        /// <summary>What luaL_error returns: the trampoline sees it and the Lua side raises the recorded message.</summary>
        internal const int ErrorMarker = -1;

        [ThreadStatic] internal static string pendingError;

        /// <summary>Records the message instead of raising it: no longjmp crosses managed frames.</summary>
        public static int luaL_error(IntPtr L, string message)
        {
            pendingError = message ?? "error";
            return ErrorMarker;
        }

        public static LuaTypes lua_type(IntPtr L, int idx) { return (LuaTypes)Native.lua_type(L, idx); }
        public static bool lua_isnil(IntPtr L, int idx) { return Native.lua_type(L, idx) == (int)LuaTypes.LUA_TNIL; }
        public static int lua_gettop(IntPtr L) { return Native.lua_gettop(L); }
        public static void lua_settop(IntPtr L, int idx) { Native.lua_settop(L, idx); }

        public static string lua_tostring(IntPtr L, int idx) { return Native.ToString(L, idx); }
        public static byte[] lua_tobytes(IntPtr L, int idx) { return Native.ToBytes(L, idx); }
        public static IntPtr lua_tolstring(IntPtr L, int idx, out IntPtr len) { return Native.lua_tolstring(L, idx, out len); }
        public static void lua_pushstring(IntPtr L, string s) { Native.PushString(L, s); }

        public static void lua_pushstring(IntPtr L, byte[] s)
        {
            if (s == null) Native.lua_pushnil(L);
            else Native.lua_pushlstring(L, s, (UIntPtr)s.Length);
        }

        public static bool xlua_is_eq_str(IntPtr L, int idx, string s)
        {
            return Native.lua_type(L, idx) == (int)LuaTypes.LUA_TSTRING && Native.ToString(L, idx) == s;
        }

        public static void lua_pushboolean(IntPtr L, bool b) { Native.lua_pushboolean(L, b ? 1 : 0); }
        public static bool lua_toboolean(IntPtr L, int idx) { return Native.lua_toboolean(L, idx) != 0; }

        public static void lua_pushnumber(IntPtr L, double n) { Native.lua_pushnumber(L, n); }
        public static double lua_tonumber(IntPtr L, int idx) { int isnum; return Native.lua_tonumberx(L, idx, out isnum); }

        /// <summary>An integer, or a float truncated toward zero.</summary>
        internal static long ToInt64(IntPtr L, int idx)
        {
            int isnum;
            long v = Native.lua_tointegerx(L, idx, out isnum);
            // Lua's own lua_tointeger gives 0 for a float with a fractional part. Here the float
            // is truncated instead, so 2.7 gives 2 and -2.7 gives -2.
            return isnum != 0 ? v : (long)Native.lua_tonumberx(L, idx, out isnum);
        }

        public static int xlua_tointeger(IntPtr L, int idx) { return unchecked((int)ToInt64(L, idx)); }
        public static uint xlua_touint(IntPtr L, int idx) { return unchecked((uint)ToInt64(L, idx)); }
        public static ulong lua_touint64(IntPtr L, int idx) { return unchecked((ulong)ToInt64(L, idx)); }
        public static void xlua_pushinteger(IntPtr L, int n) { Native.lua_pushinteger(L, n); }
        public static void xlua_pushuint(IntPtr L, uint n) { Native.lua_pushinteger(L, n); }
        public static void lua_pushuint64(IntPtr L, ulong n) { Native.lua_pushinteger(L, unchecked((long)n)); }

        public static void lua_getref(IntPtr L, int reference) { Native.lua_rawgeti(L, Native.LUA_REGISTRYINDEX, reference); }

        /// <summary>Pushes the error handler and returns its stack index.</summary>
        public static int load_error_func(IntPtr L, int reference)
        {
            Native.lua_rawgeti(L, Native.LUA_REGISTRYINDEX, reference);
            return Native.lua_gettop(L);
        }

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc) { return Native.PCall(L, nArgs, nResults, errfunc); }
    }
}
