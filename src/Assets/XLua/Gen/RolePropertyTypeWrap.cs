/*
 * Exposes the RolePropertyType type to Lua scripts through xLua. __Register builds two tables on
 * the Lua state: an instance metatable holding the single method XLUA, and a class table holding
 * the named RolePropertyType values plus the underlying System.Type. Calling the class table from
 * Lua reaches __CreateInstance, which builds a default value. Calling XLUA on an instance goes
 * through _m_XLUA, which forwards its arguments to CSharpExtentions.XLUA. Both callbacks look up
 * the ObjectTranslator bound to the same Lua state that __Register used.
 */
#pragma warning disable 414
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class RolePropertyTypeWrap
    {
		private static LuaDLL.lua_CSFunction xluaFunction = null;
		private static LuaDLL.lua_CSFunction createInstanceFunction = null;
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 1 reserves a slot for the one instance method registered next. The Begin/End
			// object registration must bracket that method registration.
			Utils.BeginObjectRegister(typeof(RolePropertyType), L, translator, 0, 1, 0, 0);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
			Utils.EndObjectRegister(typeof(RolePropertyType), L, translator, null, null, null, null, null);
            
			// The 19 matches the entries registered below: 18 named values plus
			// UnderlyingSystemType. Lua code reads these as fields of the class table, for example
			// RolePropertyType.MAX_HP.
			Utils.BeginClassRegister(typeof(RolePropertyType), L, __CreateInstance, 19, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUID", RolePropertyType.GUID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE", RolePropertyType.TYPE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ID", RolePropertyType.ID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LEVEL", RolePropertyType.LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PHOTO_ID", RolePropertyType.PHOTO_ID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MODEL_DISPLAY_ID", RolePropertyType.MODEL_DISPLAY_ID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAX_HP", RolePropertyType.MAX_HP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUR_HP", RolePropertyType.CUR_HP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOVE_SPEED", RolePropertyType.MOVE_SPEED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIGHT_STATE", RolePropertyType.FIGHT_STATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUMMON_OWNER", RolePropertyType.SUMMON_OWNER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHIELD_DATA", RolePropertyType.SHIELD_DATA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MONSTER_TITLE", RolePropertyType.MONSTER_TITLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FACTION_ID", RolePropertyType.FACTION_ID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COLLECTABLE_OPEN_TIME", RolePropertyType.COLLECTABLE_OPEN_TIME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RESERVE_4", RolePropertyType.RESERVE_4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RESERVE_5", RolePropertyType.RESERVE_5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "END", RolePropertyType.END);
			// This gives Lua scripts the System.Type object itself, for APIs that take a type
			// argument.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RolePropertyType));

			Utils.EndClassRegister(typeof(RolePropertyType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                int __gen_param_count = LuaAPI.lua_gettop(L);
                // When Lua calls the class table, the table itself is the only stack value, so a
                // count of 1 means the caller passed no constructor arguments. Any other count
                // falls through to the error below.
                if(__gen_param_count == 1)
                {
                    
                    RolePropertyType __gen_ret = new RolePropertyType();
                    translator.Push(L, __gen_ret);
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
				// Any C# exception is rethrown as a Lua error, with the exception's text appended
				// after the "c# exception:" prefix.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to RolePropertyType constructor!");
            
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _m_XLUA(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			// Index 1 holds the receiver, because Lua's colon call syntax passes self first.
			RolePropertyType gen_to_be_invoked = (RolePropertyType)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int type = LuaAPI.xlua_tointeger(L, 2);
                    string _key = LuaAPI.lua_tostring(L, 3);
                    // All values from stack index 4 onward are gathered into this array. If the
                    // call has no extra arguments, the array is empty.
                    object[] _modifiers = translator.GetParams<object>(L, 4);
                    
                    object __gen_ret = CSharpExtentions.XLUA(gen_to_be_invoked, type, _key, _modifiers);
                    // PushAny picks the Lua representation from the runtime type of the result,
                    // because XLUA's return type is object.
                    translator.PushAny(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
		
		
    }
}
