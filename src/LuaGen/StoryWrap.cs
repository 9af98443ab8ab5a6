/*
 * Exposes Story to Lua through xLua, with a no-argument constructor and two instance methods,
 * PlayAction and OnActionFinished, that Lua calls on a Story object it holds. Each method callback
 * fetches the translator for the state, takes the receiver from stack slot 1, calls the C# method
 * and returns 0 because neither method pushes a result. Exceptions thrown by Story reach Lua as
 * errors prefixed with "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class StoryWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 2 is the method count and must match the two RegisterFunc calls made before
            // EndObjectRegister.
            Utils.BeginObjectRegister(typeof(Story), L, translator, 0, 2, 0, 0, -1);
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayAction", _m_PlayAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnActionFinished", _m_OnActionFinished);
			
			
			
			
			Utils.EndObjectRegister(typeof(Story), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(Story), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Story));
			
			
			
			
			
			
            
			
			Utils.EndClassRegister(typeof(Story), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				
				// Accepts exactly one stack value; any other count reaches the invalid-arguments
				// error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					Story gen_ret = new Story();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to Story constructor!");
            
        }
		
        
		
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayAction(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Story __cs_this = (Story)translator.FastGetCSObj(L, 1);
            try {
                {
                    // The action name is read from slot 2 with lua_tostring. A Lua number there
                    // therefore arrives as its string form.
                    string _action = LuaAPI.lua_tostring(L, 2);
                    
                    __cs_this.PlayAction( _action );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnActionFinished(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Story __cs_this = (Story)translator.FastGetCSObj(L, 1);
            try {
                    // Only the receiver is used, and any extra Lua arguments are ignored.
                    __cs_this.OnActionFinished(  );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
