/*
 * Exposes NormalController to Lua scripts. __Register builds the instance method table and the
 * class table on the Lua state L, binding three instance functions and a constructor. Each
 * callback finds the ObjectTranslator for L, reads its arguments from fixed Lua stack slots, calls
 * NormalController or CSharpExtentions, and pushes the result back. A C# exception raised inside
 * the try blocks becomes a Lua error that carries the exception text, so the failure shows up in
 * the calling script.
 */
namespace XLua.CSObjectWrap
{
    using System;


    public class NormalControllerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument 3 matches the three RegisterFunc calls that follow, so adding or
            // removing a binding means changing this count as well.
            Utils.BeginObjectRegister(typeof(NormalController), L, translator, 0, 3, 0, 0, -1);
            // Index -3 addresses the method table that BeginObjectRegister leaves on the stack,
            // and each name given here is what a Lua script calls on an instance.
            Utils.RegisterFunc(L, -3, "CheckStateRestrict", (XLua.LuaDLL.lua_CSFunction)_m_CheckStateRestrict);
            Utils.RegisterFunc(L, -3, "CheckBehaviourRestrict", (XLua.LuaDLL.lua_CSFunction)_m_CheckBehaviourRestrict);
            Utils.RegisterFunc(L, -3, "XLUA", (XLua.LuaDLL.lua_CSFunction)_m_XLUA);
            Utils.EndObjectRegister(typeof(NormalController), L, translator, null, null, null, null, null);
            // Registering __CreateInstance here lets a Lua script call the class table to build a
            // NormalController.
            Utils.BeginClassRegister(typeof(NormalController), L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0,
            0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(NormalController));
            Utils.EndClassRegister(typeof(NormalController), L, translator);
        }


        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 holds the class table, so a stack of two values means one constructor
                // argument. Any other count, or a slot 2 that is not assignable to IRole, falls
                // through to the invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<IRole>(L, 2))
                {
                    IRole role = (IRole)translator.GetObject(L, 2, typeof(IRole));
                    NormalController controller = new NormalController(role);
                    translator.Push(L, controller);
                    return 1;
                }
            }
            catch (System.Exception exception)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to NormalController constructor!");
        }


        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckStateRestrict(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver of a colon call: ctrl:CheckStateRestrict(s, v) puts ctrl, s
            // and v in slots 1, 2 and 3.
            NormalController controller = (NormalController)translator.FastGetCSObj(L, 1);
            try
            {
                // The state is read as an unsigned 64-bit value and the next argument as an
                // integer. The bool result is pushed, and returning 1 tells Lua that one value
                // comes back.
                ulong state = XLua.LuaDLL.Lua.lua_touint64(L, 2);
                int value = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                bool result = controller.CheckStateRestrict(state, value);
                XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception exception)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckBehaviourRestrict(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NormalController controller = (NormalController)translator.FastGetCSObj(L, 1);
            try
            {
                // Only one integer argument is read here, so any further Lua arguments are
                // ignored.
                int behaviour = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                bool result = controller.CheckBehaviourRestrict(behaviour);
                XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception exception)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_XLUA(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            NormalController controller = (NormalController)translator.FastGetCSObj(L, 1);
            try
            {
                int id = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                string name = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                // Every value from slot 4 onward is gathered into args. For example, ctrl:XLUA(7,
                // "Run", a, b) gives id 7, name "Run" and args {a, b}.
                object[] args = translator.GetParams<System.Object>(L, 4);
                object result = CSharpExtentions.XLUA(controller, id, name, args);
                // PushAny is used because the forwarded call is typed to return object.
                translator.PushAny(L, result);
                return 1;
            }
            catch (System.Exception exception)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
