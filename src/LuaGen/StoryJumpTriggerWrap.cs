/*
 * Registers StoryJumpTrigger with xLua so Lua can construct it. The object register calls pass
 * all-zero counts because there are no instance methods or properties, and the class table is
 * sized for its single UnderlyingSystemType field.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class StoryJumpTriggerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(StoryJumpTrigger), L, translator, 0, 0, 0, 0, -1);
            
			
			
			
			
			
			
			Utils.EndObjectRegister(typeof(StoryJumpTrigger), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(StoryJumpTrigger), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(StoryJumpTrigger));
			
			
			
			
			
			
            
			
			Utils.EndClassRegister(typeof(StoryJumpTrigger), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				
				// Construction succeeds only when the Lua stack holds exactly one value. Other
				// counts fall through to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					StoryJumpTrigger gen_ret = new StoryJumpTrigger();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to StoryJumpTrigger constructor!");
            
        }
    }
}
