/*
 * Exposes CanvasUIRoleLogic to Lua through xLua. __Register builds the instance metatable, which
 * holds the single method XLUA, and the class table, whose call creates instances. Each callback
 * finds the ObjectTranslator bound to the Lua state, reads its arguments off the Lua stack, calls
 * into C#, pushes the results and returns how many it pushed. Any exception is turned into a Lua
 * error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class CanvasUIRoleLogicWrap
    {
		public CanvasUIRoleLogicWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing numbers are table sizes: no metamethods, one method (XLUA), and no
			// getters or setters. They must match the registrations below when members are added
			// or removed.
			Utils.BeginObjectRegister(typeof(CanvasUIRoleLogic), L, translator, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);

			Utils.EndObjectRegister(typeof(CanvasUIRoleLogic), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(CanvasUIRoleLogic), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CanvasUIRoleLogic));
			
			
            Utils.EndClassRegister(typeof(CanvasUIRoleLogic), L, translator);
        }
		
				
		
		/// <summary>
		/// Lua reaches this by calling the class table, so index 1 is that table. A stack height of
		/// exactly one therefore means no constructor arguments, and any other count falls through
		/// to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CanvasUIRoleLogic gen_ret = new CanvasUIRoleLogic();
					translator.Push(L, gen_ret);
					
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CanvasUIRoleLogic constructor!");
            
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_XLUA(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CanvasUIRoleLogic gen_to_be_invoked = (CanvasUIRoleLogic)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    // Index 1 is the receiver. The integer and the string come from indices 2 and 3,
			    // and every value from index 4 up to the top is gathered into the params array.
			    int gen_param_0 = LuaAPI.xlua_tointeger(L, 2);
			    string gen_param_1 = LuaAPI.lua_tostring(L, 3);
			    object[] gen_param_2 = translator.GetParams<object>(L, 4);
			    
			    
			    // The instance is passed as the first argument of the static
			    // CSharpExtentions.XLUA. Its object result is pushed with PushAny, which chooses
			    // the Lua representation from the runtime type.
			    object gen_ret = CSharpExtentions.XLUA(gen_to_be_invoked, gen_param_0, gen_param_1, gen_param_2 );
                translator.PushAny(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
    }
}
