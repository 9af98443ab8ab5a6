/*
 * Lets Lua construct LeapLogic objects and call their one instance method, XLUA. Lua creates an
 * instance by calling the class table with no arguments, then calls obj:XLUA(type, name, ...). The
 * wrapper forwards the integer, the string and all remaining arguments as an object array and
 * pushes back whatever the method returns. A C# exception surfaces as a Lua error that carries the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LeapLogicWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // One instance method, with no metamethods, getters or setters.
            Utils.BeginObjectRegister(typeof(LeapLogic), L, l_ObjectTranslator, 0, 1, 0, 0, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
            
			Utils.EndObjectRegister(typeof(LeapLogic), L, l_ObjectTranslator, null, null, null, null
					, null);

            Utils.BeginClassRegister(typeof(LeapLogic), L, __CreateInstance, 1, 0, 0);
            
			Utils.RegisterObject(L, l_ObjectTranslator, Utils.CLS_GLOBAL_IDX, "UnderlyingSystemType", typeof(LeapLogic));
			
			
			Utils.EndClassRegister(typeof(LeapLogic), L, l_ObjectTranslator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a call with no arguments, where the class table is the only stack slot,
                // creates an instance; any argument leads to the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    LeapLogic gen_ret = new LeapLogic();
                    l_ObjectTranslator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LeapLogic constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LeapLogic gen_to_be_invoked = (LeapLogic)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
			    int type = LuaAPI.xlua_tointeger(L, 2);
			    string funcName = LuaAPI.lua_tostring(L, 3);
				// The trailing arguments from slot 4 up become the object array, each converted to
				// a C# object; with no trailing arguments the array is empty.
				object[] vaList = l_ObjectTranslator.GetParams<System.Object>(L, 4);
				    
                    object gen_ret = gen_to_be_invoked.XLUA( type, funcName, vaList );
                    l_ObjectTranslator.PushAny(L, gen_ret);
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
