/*
 * An exception type carrying only a message, exposed to Lua through XLua.
 */
using System;
using XLua;

namespace YinYang
{
    [LuaCallCSharp(GenFlag.No)]
    public class ChineseCalendarException : Exception
    {
        public ChineseCalendarException(string msg)
            : base(msg)
        {
        }
    }
}
