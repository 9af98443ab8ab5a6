// Replacement of the xLua runtime, written for this project, running on KeraLua: a Lua function, and the game's own require.
using System;

namespace XLua
{
    /// <summary>
    /// Not stock xLua: the game calls Lua's require through the static LuaFunction.require, set by Init.
    /// An instance is what a Lua function becomes when C# asks for an object.
    /// </summary>
    public class LuaFunction : LuaBase
    {
        public static Func<string, LuaTable> require;

        public LuaFunction(int reference, LuaEnv luaenv) : base(reference, luaenv) { }

        public static void Init(LuaEnv luaEnv)
        {
            require = luaEnv.Global.Get<Func<string, LuaTable>>("require");
        }
    }
}
