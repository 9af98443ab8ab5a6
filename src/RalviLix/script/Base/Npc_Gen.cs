/*
 * Exposes Npc to Lua with a constructor that takes no arguments and three instance functions. Dead
 * returns a bool, CreateBody returns nothing, and XLUA forwards an id, a name and trailing
 * arguments to CSharpExtentions. Each callback finds the ObjectTranslator for L and takes the
 * receiver from stack slot 1. C# exceptions raised inside the try blocks become Lua errors that
 * carry the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class NpcWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument 3 matches the Dead, CreateBody and XLUA registrations below and has to
            // be kept in step with them.
            Utils.BeginObjectRegister(typeof(Npc), L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Dead", (XLua.LuaDLL.lua_CSFunction)_m_Dead);
            Utils.RegisterFunc(L, -3, "CreateBody", (XLua.LuaDLL.lua_CSFunction)_m_CreateBody);
            Utils.RegisterFunc(L, -3, "XLUA", (XLua.LuaDLL.lua_CSFunction)_m_XLUA);
            Utils.EndObjectRegister(typeof(Npc), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(Npc), L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            // UnderlyingSystemType lets a Lua script get back the C# Type of Npc from the class
            // table.
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(Npc));

            Utils.EndClassRegister(typeof(Npc), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only the class table may be on the stack, so calling Npc() with any argument is
                // rejected by the invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Npc npc = new Npc();
                    translator.Push(L, npc);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Npc constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Dead(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Npc npc = (Npc)translator.FastGetCSObj(L, 1);
            try
            {
                // The bool from Dead is pushed as a Lua boolean, and returning 1 reports one
                // result.
                bool result = npc.Dead();
                XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreateBody(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Npc npc = (Npc)translator.FastGetCSObj(L, 1);
            try
            {
                npc.CreateBody();
                // Returning 0 tells Lua that CreateBody yields no values.
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_XLUA(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Npc npc = (Npc)translator.FastGetCSObj(L, 1);
            try
            {
                int id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                string name = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                // Arguments from slot 4 onward become args, so npc:XLUA(3, "Talk", x) passes id 3,
                // name "Talk" and args {x}.
                object[] args = translator.GetParams<System.Object>(L, 4);
                object result = CSharpExtentions.XLUA(npc, id, name, args);
                translator.PushAny(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
