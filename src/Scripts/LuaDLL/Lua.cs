/*
 * Binds the native luaopen_protobuf_c entry in the xlua library and exposes it as LoadPbc, a
 * callback xLua can invoke on a Lua state.
 */
using System;
using System.Runtime.InteropServices;

namespace LuaDLL
{
    public class Lua
    {
        private const string LUADLL = "xlua";

        [DllImport(LUADLL, EntryPoint = "luaopen_protobuf_c", CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaopen_protobuf_c(IntPtr L);

        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        public static int LoadPbc(IntPtr L)
        {
            return luaopen_protobuf_c(L);
        }
    }
}
