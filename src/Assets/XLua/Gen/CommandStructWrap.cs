/*
 * Maps CommandStruct into Lua with two instance methods, eight readable members and three writable
 * ones (type, param, immediate), plus a constructor with two overloads. __Register fills the
 * per-instance tables that Lua consults when it indexes a CommandStruct object, and the class
 * table whose call runs __CreateInstance. Every instance callback takes the object from stack
 * index 1 with FastGetCSObj. Getters push one value and return 1, while setters read the new value
 * from index 2 and return 0. Any C# exception is caught and raised as a Lua error prefixed with
 * "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class CommandStructWrap
    {
		public CommandStructWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are no metamethods, two methods, eight getters and three setters.
			// HasNextPos, CurrentPos, FinishPos, FinishMapID and NextPos have getters only, so
			// they are read-only from Lua.
			Utils.BeginObjectRegister(typeof(CommandStruct), L, translator, 0, 2, 8, 3, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsEqual", _m_IsEqual);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Replace", _m_Replace);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasNextPos", _g_get_HasNextPos);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPos", _g_get_CurrentPos);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinishPos", _g_get_FinishPos);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FinishMapID", _g_get_FinishMapID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextPos", _g_get_NextPos);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "param", _g_get_param);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "immediate", _g_get_immediate);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "type", _s_set_type);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "param", _s_set_param);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "immediate", _s_set_immediate);
			
			Utils.EndObjectRegister(typeof(CommandStruct), L, translator, null, null, null, null, null);

		    // The class table holds only UnderlyingSystemType, and construction goes through
		    // __CreateInstance.
		    Utils.BeginClassRegister(typeof(CommandStruct), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CommandStruct));
			
			
            Utils.EndClassRegister(typeof(CommandStruct), L, translator);
        }
		
				
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    // Index 1 is the class table, so a stack height of 5 means four arguments. The
			    // first and last arguments may be nil or a string, the second must be a number,
			    // and the third must be convertible to Vector3. Each branch checks every argument
			    // before reading any, so a type mismatch falls through to the error instead of
			    // calling a constructor with bad values.
			    if(LuaAPI.lua_gettop(L) == 5 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING))
				{
				    // A nil at index 2 or index 5 reaches the constructor as a null string.
				    string gen_param_0 = LuaAPI.lua_tostring(L, 2);
					// The value is read as a uint; the check above only confirms that it is a
					// number.
					uint gen_param_1 = LuaAPI.xlua_touint(L, 3);
					UnityEngine.Vector3 gen_param_2;translator.Get(L, 4, out gen_param_2);
				    string gen_param_3 = LuaAPI.lua_tostring(L, 5);
					
					var gen_ret = new CommandStruct(gen_param_0, gen_param_1, gen_param_2, gen_param_3);
					translator.Push(L, gen_ret);
                    return 1;
				}
				// This is the three-argument form, with the same checks but without the trailing
				// string. For example, CommandStruct(nil, 3, pos) has stack height 4 and reaches
				// this branch, while adding a fourth argument of nil raises the height to 5 and
				// selects the first branch instead.
				if(LuaAPI.lua_gettop(L) == 4 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && translator.Assignable<UnityEngine.Vector3>(L, 4))
				{
				    string gen_param_0 = LuaAPI.lua_tostring(L, 2);
					uint gen_param_1 = LuaAPI.xlua_touint(L, 3);
					UnityEngine.Vector3 gen_param_2;translator.Get(L, 4, out gen_param_2);
					
					var gen_ret = new CommandStruct(gen_param_0, gen_param_1, gen_param_2);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Any other argument count, or a type that fails the checks, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to CommandStruct constructor!");
            
        }
        
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsEqual(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                    // The argument is converted by the translator for the CommandStruct type
                    // instead of being fetched with FastGetCSObj. The comparison itself is done by
                    // CommandStruct.IsEqual, and its result goes back as a Lua boolean.
                    CommandStruct gen_param_0 = (CommandStruct)translator.GetObject(L, 2, typeof(CommandStruct));
                    
                    
                        bool gen_ret = gen_to_be_invoked.IsEqual( gen_param_0 );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Replace(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
            try {
                // The Vector3 comes from index 2. Replace returns nothing, so nothing is pushed
                // and zero is returned.
                UnityEngine.Vector3 gen_param_0;translator.Get(L, 2, out gen_param_0);
                gen_to_be_invoked.Replace( gen_param_0 );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasNextPos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasNextPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentPos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                // Vector3 members use the translator's dedicated Vector3 push, and CurrentPos,
                // FinishPos and NextPos all go this way.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.CurrentPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FinishPos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.FinishPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FinishMapID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                // FinishMapID is pushed with the unsigned-integer push instead of the signed one.
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.FinishMapID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextPos(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.NextPos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_type(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_param(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.param);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_immediate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.immediate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_type(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                // A setter takes the receiver at index 1 and the new value at index 2, here read
                // as a string.
                gen_to_be_invoked.type = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_param(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.param = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_immediate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CommandStruct gen_to_be_invoked = (CommandStruct)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a 0
                // passed from Lua sets immediate to true.
                gen_to_be_invoked.immediate = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
