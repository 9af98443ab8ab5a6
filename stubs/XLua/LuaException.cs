// Replacement of the xLua runtime, written for this project, running on KeraLua: a Lua error seen from C#.
using System;

namespace XLua
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }
}
