/*
 * Exposes RoleType to Lua through xLua. The class table gets twelve named integer constants plus
 * UnderlyingSystemType, instances get the single method XLUA, and calling the class table
 * constructs a new value. __Register must run on a Lua state before any callback below is reached,
 * because each callback looks up the ObjectTranslator bound to that state. Warning 219 (a variable
 * assigned but never used) is silenced for the whole file.
 */
#pragma warning disable 219
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class RoleTypeWrap 
    {
    public RoleTypeWrap() {}
        public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			// The 1 here is the instance method count and matches the single RegisterFunc made
			// before EndObjectRegister.
			Utils.BeginObjectRegister(typeof(RoleType), L, translator, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
			Utils.EndObjectRegister(typeof(RoleType), L, translator, null, null, 
			    null, null, null);

			// 13 counts the class-table entries registered below: twelve constants plus
			// UnderlyingSystemType.
			Utils.BeginClassRegister(typeof(RoleType), L, __CreateInstance, 13, 0, 0);
			// Constants go in as boxed int values rather than RoleType values. The values run 0,
			// 1, 2 and then 4 through 12.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", (object)0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PLAYER", (object)1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MONSTER", (object)2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NPC", (object)4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GATHER", (object)5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DROP", (object)6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROBOT", (object)7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TELEPORTER", (object)8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ESCORT", (object)9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTNER", (object)10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MASTER", (object)11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "END", (object)12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoleType));
			Utils.EndClassRegister(typeof(RoleType), L, translator);
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// Calling the class table puts the table itself at index 1, so exactly one stack
				// slot means a call with no arguments. Any other count falls through to the
				// argument error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new RoleType();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// luaL_error raises a Lua error carrying the exception text, so the returned value
				// is only a formality.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to RoleType constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    // Index 1 holds the receiver from obj:XLUA(...), so the command, data and extra
			    // arguments start at index 2.
			    RoleType gen_to_be_invoked = (RoleType)translator.FastGetCSObj(L, 1);
            
		    try {
            
			    int _lpCommand = LuaAPI.xlua_tointeger(L, 2);
			    string _data = LuaAPI.lua_tostring(L, 3);
			    // Every argument from index 4 on is collected into _Params. The object result is
			    // pushed with PushAny, and exactly one value is returned.
			    object[] _Params = translator.GetParams<object>(L, 4);
                
				var gen_ret = gen_to_be_invoked.XLUA( _lpCommand, _data, _Params );
                translator.PushAny(L, gen_ret);
            
			return 1;
		} catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
    }
}
