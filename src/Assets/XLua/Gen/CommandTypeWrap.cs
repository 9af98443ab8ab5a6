/*
 * Registers CommandType for Lua as a class table of four named values (FIND_NPC, FIND_MONSTER,
 * GOTOPOS, GATHER) plus UnderlyingSystemType, with nothing on instances. Calling the table from
 * Lua always raises an error, so scripts can only read these values.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class CommandTypeWrap
    {
		public CommandTypeWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(CommandType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(CommandType), L, translator, null, null, null, null, null);

		    // The five class fields are the four values and UnderlyingSystemType. Keep this count
		    // in step with the registrations below.
		    Utils.BeginClassRegister(typeof(CommandType), L, __CreateInstance, 5, 0, 0);
			// Each value is captured once, when __Register runs.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIND_NPC", CommandType.FIND_NPC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIND_MONSTER", CommandType.FIND_MONSTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOTOPOS", CommandType.GOTOPOS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GATHER", CommandType.GATHER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CommandType));
			
			
			Utils.EndClassRegister(typeof(CommandType), L, translator);
        }
		
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            return LuaAPI.luaL_error(L, "CommandType does not have a constructor!");
        }
    }
}
