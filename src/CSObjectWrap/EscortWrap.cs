/*
 * Lets Lua construct Escort objects and call three methods on them. __Register puts OnAddToScene,
 * CreateBody and XLUA in the instance method table and installs __CreateInstance as the class
 * constructor. Each method wrapper takes the C# object from stack slot 1 and calls into it. A C#
 * exception raised inside the call becomes a Lua error carrying the exception text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EscortWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The method count 3 matches the three METHOD_IDX entries registered below; fields,
			// getters and setters are all zero.
			Utils.BeginObjectRegister(typeof(Escort), L, translator, 0, 3, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAddToScene", _m_OnAddToScene);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateBody", _m_CreateBody);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
			
			Utils.EndObjectRegister(typeof(Escort), L, translator, null, null,
			    null, null, null);

		    // The class count 1 covers only UnderlyingSystemType; this wrapper registers no
		    // __CastFrom.
		    Utils.BeginClassRegister(typeof(Escort), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Escort));
			
			
			Utils.EndClassRegister(typeof(Escort), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a call that leaves exactly one value on the stack constructs an object; any
                // other count falls through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Escort __cl_gen_ret = new Escort();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Escort constructor!");
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnAddToScene(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The target is read before the try, so the handler only covers the call itself.
            Escort __cl_gen_to_be_invoked = (Escort)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    __cl_gen_to_be_invoked.OnAddToScene(  );
                    

                    
                    // Returns 0 because the method hands nothing back to Lua.
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CreateBody(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Escort __cl_gen_to_be_invoked = (Escort)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    __cl_gen_to_be_invoked.CreateBody(  );
                    

                    
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Escort __cl_gen_to_be_invoked = (Escort)translator.FastGetCSObj(L, 1);
            try {
                
                    // Arguments map by stack position: obj:XLUA(5, "a", x, y) gives 5 from slot 2,
                    // "a" from slot 3, and x and y, gathered from slot 4 onward, as a two-element
                    // object array.
                    int __cl_gen_p_1 = LuaAPI.xlua_tointeger(L, 2);
                    string __cl_gen_p_2 = LuaAPI.lua_tostring(L, 3);
                    object[] __cl_gen_p_3 = translator.GetParams<object>(L, 4);
                    
                    // Dispatches to the static CSharpExtentions.XLUA, with the Escort passed as
                    // its first argument.
                    System.Object __cl_gen_ret = CSharpExtentions.XLUA( __cl_gen_to_be_invoked, __cl_gen_p_1, __cl_gen_p_2, __cl_gen_p_3 );
                    // PushAny pushes the result whatever its type, so a single return slot serves
                    // every call.
                    translator.PushAny(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:"+__gen_e);
            }
        }
		
    }
}
