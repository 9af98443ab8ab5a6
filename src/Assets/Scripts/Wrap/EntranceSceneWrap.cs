/*
 * Exposes EntranceScene to Lua with a parameterless constructor and one instance method, XLUA.
 * XLUA forwards its receiver and stack arguments to CSharpExtentions.XLUA and pushes back whatever
 * that returns. __Register must run for a Lua state before scripts in that state can use the type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class EntranceSceneWrap
    {
        public EntranceSceneWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EntranceScene), L, a, 0, 1, 0, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
            Utils.EndObjectRegister(typeof(EntranceScene), L, a, null, null, null, null, null);
            // The 1 counts the class-table entries, which here is only UnderlyingSystemType; the
            // __CreateInstance constructor is passed separately and is not part of that count.
            Utils.BeginClassRegister(typeof(EntranceScene), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EntranceScene));
            Utils.EndClassRegister(typeof(EntranceScene), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Exactly one stack value is accepted; any other count raises a Lua error naming
                // the constructor.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    EntranceScene obj = new EntranceScene();
                    a.Push(L, obj);
                    return 1;
                }
                else
                    return LuaAPI.luaL_error(L, "invalid arguments to EntranceScene constructor!");
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_XLUA(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            EntranceScene b = (EntranceScene)a.FastGetCSObj(L, 1);
            try {
                
                    // Slot 1 is the receiver, slot 2 an integer, slot 3 a string, and slots 4 up
                    // to the top are gathered into e. An exception in the call becomes a Lua error
                    // with its text.
                    int c = LuaAPI.xlua_tointeger(L, 2);
                    string d = LuaAPI.lua_tostring(L, 3);
                    object[] e = a.GetParams<object>(L, 4);
                    
                    object gen_ret = CSharpExtentions.XLUA( b, c, d, e );
                    a.PushAny(L, gen_ret);
                    return 1;
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
	}
}
