/*
 * Exposes the AttackMode type to a Lua state: no instance members, five named integers plus the
 * type itself as class-level fields, and a constructor callback. __Register looks up the state's
 * translator and fills the object and class tables, after which Lua calls __CreateInstance to
 * build and push a default AttackMode.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class AttackModeWrap
    {
        
        
        
        static LuaCSFunction om = null;
        
        public AttackModeWrap()
        {
        }
        
        public static void __Register (System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(AttackMode), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(AttackMode), L, translator, null, null, null, null, null);

            // The count of 6 matches the five named values plus UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(AttackMode), L, __CreateInstance, 6, 0, 0);
            // Each name maps to a plain integer, so Lua sees the numbers 1 to 5.
            Utils.RegisterObject(L, translator, -4, "Peace", 1);
            Utils.RegisterObject(L, translator, -4, "Friendly", 2);
            Utils.RegisterObject(L, translator, -4, "All", 3);
            Utils.RegisterObject(L, translator, -4, "Faction", 4);
            Utils.RegisterObject(L, translator, -4, "CrossService", 5);
			
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(AttackMode));
            Utils.EndClassRegister(typeof(AttackMode), L, translator);
            
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only exactly one stack value builds an instance; any other count falls through
                // to the argument error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    AttackMode gen_ret = new AttackMode();
                    translator.Push(L, gen_ret);
                        return 1;
                }
                
            } catch(System.Exception gen_e) {
                // Exceptions become Lua errors whose text starts with "c# exception:".
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AttackMode constructor!");
            
        }
        
    }
}
