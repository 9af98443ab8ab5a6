// Replacement of the xLua runtime, written for this project, running on KeraLua: xLua's marker attributes (no code generation runs here).
using System;

namespace XLua
{
    public enum GenFlag { No = 0 }

    public enum HotfixFlag { Stateless = 0 }

    [AttributeUsage(AttributeTargets.All)]
    public class LuaCallCSharpAttribute : Attribute
    {
        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class CSharpCallLuaAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class HotfixAttribute : Attribute
    {
        public HotfixAttribute(HotfixFlag flag = HotfixFlag.Stateless) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class BlackListAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}
