/*
 * Exposes SDKParam to Lua through xLua, so scripts can construct it and read or write its three
 * string fields. __Register fills the getter, setter and class tables; from then on each Lua field
 * read or write lands in one of the _g_ or _s_ callbacks. Each callback looks up the translator
 * for the calling state, takes the SDKParam from stack slot 1, and turns any C# exception into a
 * Lua error rather than letting it cross the native boundary.
 */
using System;
using XmlConfigExporter.Net;

namespace XLua.CSObjectWrap
{
    public class SDKParamWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The two 3s match the three getter and three setter registrations that follow, and
            // both zeros match the absence of any method or metamethod registration here.
            Utils.BeginObjectRegister(typeof(SDKParam), L, translator, 0, 0, 3, 3, -1);

            // Index -2 is the getter table and -1 the setter table that BeginObjectRegister leaves
            // on the stack, so the same Lua field name is bound twice, once per direction.
            Utils.RegisterFunc(L, -2, "result", _g_get_result);
            Utils.RegisterFunc(L, -2, "platform_account_name", _g_get_platform_account_name);
            Utils.RegisterFunc(L, -2, "login_auth_key", _g_get_login_auth_key);

            Utils.RegisterFunc(L, -1, "result", _s_set_result);
            Utils.RegisterFunc(L, -1, "platform_account_name", _s_set_platform_account_name);
            Utils.RegisterFunc(L, -1, "login_auth_key", _s_set_login_auth_key);

            Utils.EndObjectRegister(typeof(SDKParam), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the function that runs when Lua calls the class table, for
            // example SDKParam().
            Utils.BeginClassRegister(typeof(SDKParam), L, __CreateInstance, 1, 0, 0);
            // Makes the System.Type reachable from Lua as SDKParam.UnderlyingSystemType.
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(SDKParam));
            Utils.EndClassRegister(typeof(SDKParam), L, translator);
        }

        /// <summary>
        /// Marks the method as a native Lua callback, which ahead-of-time compiled builds need in
        /// order to pass a static C# method to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The class table arrives as argument 1 of the call, so a stack top of 1 means the
                // script passed no constructor arguments.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    SDKParam instance = new SDKParam();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // The exception text, stack trace included, becomes the Lua error message, and
                // luaL_error raises it inside the Lua state.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached when any arguments were passed, because only the argument-free constructor
            // is bound.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SDKParam constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_result(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // If slot 1 does not hold an SDKParam, the cast throws and the catch below reports
                // it to Lua.
                SDKParam obj = (SDKParam)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, obj.result);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // One result: the field value pushed above.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_platform_account_name(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SDKParam obj = (SDKParam)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, obj.platform_account_name);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_login_auth_key(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SDKParam obj = (SDKParam)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, obj.login_auth_key);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_result(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SDKParam obj = (SDKParam)translator.FastGetCSObj(L, 1);
                // A setter call places the object in slot 1 and the assigned value in slot 2.
                obj.result = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_platform_account_name(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SDKParam obj = (SDKParam)translator.FastGetCSObj(L, 1);
                // The same slot layout as the result setter: object in slot 1, new value in slot
                // 2.
                obj.platform_account_name = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_login_auth_key(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                SDKParam obj = (SDKParam)translator.FastGetCSObj(L, 1);
                // The assignment replaces the previous key held on the C# object.
                obj.login_auth_key = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
