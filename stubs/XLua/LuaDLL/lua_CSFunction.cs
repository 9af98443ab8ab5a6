// Replacement of the xLua runtime, written for this project, running on KeraLua: the C# function type handed to Lua.
using System;
using System.Runtime.InteropServices;

namespace XLua.LuaDLL
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int lua_CSFunction(IntPtr L);
}
