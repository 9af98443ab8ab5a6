/*
 * Makes the static members of RoleUtil callable from Lua through xLua. __Register fills the class
 * table with eighteen static functions, an UnderlyingSystemType entry, an IsHanging getter with no
 * setter and a readable, writable isRelive field; instances get no members. Each callback reads
 * its arguments from the Lua stack starting at index 1, fetching the state's ObjectTranslator only
 * when a non-primitive value must be converted, then calls RoleUtil and pushes at most one result.
 * Overloaded members choose a branch by exact argument count and Lua types, and any C# exception
 * becomes a Lua error carrying the exception text.
 */
#pragma warning disable 219
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class RoleUtilWrap 
    {
    public RoleUtilWrap() {}
        public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			// Every count is zero because RoleUtil instances expose nothing to Lua; only the class
			// table below is filled.
			Utils.BeginObjectRegister(typeof(RoleUtil), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(RoleUtil), L, translator, null, null, 
			    null, null, null);

			// 19 counts the class-table entries (eighteen functions plus UnderlyingSystemType), 2
			// the getters and 1 the setter registered below.
			Utils.BeginClassRegister(typeof(RoleUtil), L, __CreateInstance, 19, 2, 1);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AddHangEvent", _m_AddHangEvent_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RemoveHangEvent", _m_RemoveHangEvent_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "StartHang", _m_StartHang_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsIdle", _m_IsIdle_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "OnEndAnimationCamera", _m_OnEndAnimationCamera_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "StopHang", _m_StopHang_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CanAttack", _m_CanAttack_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Idle", _m_Idle_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRotation", _m_GetRotation_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetResPath", _m_GetResPath_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ToVector3", _m_ToVector3_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsCanFight", _m_IsCanFight_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsMountFightState", _m_IsMountFightState_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsAutoPick", _m_IsAutoPick_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsAutoPickCoin", _m_IsAutoPickCoin_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsMirrorDungeon", _m_IsMirrorDungeon_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsMirrorDungeonScene", _m_IsMirrorDungeonScene_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsMountCatch", _m_IsMountCatch_xlua_st_);
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoleUtil));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsHanging", _g_get_IsHanging);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isRelive", _g_get_isRelive);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isRelive", _s_set_isRelive);
            
			Utils.EndClassRegister(typeof(RoleUtil), L, translator);
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// Only a bare RoleUtil() call constructs, because the class table alone fills slot
				// 1. Extra arguments lead to the constructor error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new RoleUtil();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return LuaAPI.luaL_error(L, "invalid arguments to RoleUtil constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_AddHangEvent_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
			    // GetDelegate turns the Lua function at index 1 into an Action<bool> for RoleUtil.
			    // Nothing is returned to Lua.
			    System.Action<bool> _action = translator.GetDelegate<System.Action<bool>>(L, 1);
                RoleUtil.AddHangEvent( _action );
            
                
                
                return 0;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_RemoveHangEvent_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
			    // Index 1 is converted exactly as in AddHangEvent, so both calls receive an
			    // Action<bool> built from a Lua function.
			    System.Action<bool> _action = translator.GetDelegate<System.Action<bool>>(L, 1);
                RoleUtil.RemoveHangEvent( _action );
            
                
                
                return 0;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_StartHang_xlua_st_(RealStatePtr L)
        {
            	// No translator is fetched because the only argument read is a primitive bool.
            	int gen_param_count = LuaAPI.lua_gettop(L);
		    try {
            
			    // A single argument must be a real Lua boolean. StartHang(1) or StartHang(nil)
			    // fails this test, also misses the zero-count branch and ends in the argument
			    // error.
			    if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool _fullTime = LuaAPI.lua_toboolean(L, 1);
                    RoleUtil.StartHang( _fullTime );
                    
                    
                    return 0;
                }
            	if(gen_param_count == 0) 
                {
                    RoleUtil.StartHang( );
                    
                    
                    return 0;
                }
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            // Reached only when no branch matched; exceptions have already returned from the
            // catch.
            return LuaAPI.luaL_error(L, "invalid arguments to RoleUtil.StartHang!");
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsIdle_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
                
                // Any arguments passed from Lua are ignored. The bool result comes back as a Lua
                // boolean.
                bool gen_ret = RoleUtil.IsIdle(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_OnEndAnimationCamera_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
			    // All arguments from index 1 on are packed into one object array and passed as the
			    // params argument.
			    object[] _Params = translator.GetParams<object>(L, 1);
                RoleUtil.OnEndAnimationCamera( _Params );
            
                
                
                return 0;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_StopHang_xlua_st_(RealStatePtr L)
        {
		    try {
            
                RoleUtil.StopHang(  );
                
                
                
                return 0;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_CanAttack_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
			    // No count or type check comes before the conversion. Whatever GetObject yields
			    // for index 1 is cast to PlayerStruct, and a failing cast or call reaches Lua as
			    // an error through the catch.
			    PlayerStruct _player = (PlayerStruct)translator.GetObject(L, 1, typeof(PlayerStruct));
                
                bool gen_ret = RoleUtil.CanAttack( _player );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Idle_xlua_st_(RealStatePtr L)
        {
		    try {
            
                RoleUtil.Idle(  );
                
                
                
                return 0;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_GetRotation_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            	// The translator is needed here because Vector3 and Quaternion arguments are
            	// converted through it.
            	int gen_param_count = LuaAPI.lua_gettop(L);
		    try {
            
			    // The three-argument form needs a third value assignable to Nullable<Quaternion>.
			    // GetRotation(pos, dir, rot) lands here, while GetRotation(pos, dir) has two slots
			    // and goes to the next branch.
			    if(gen_param_count == 3&& translator.Assignable<UnityEngine.Vector3>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)&& translator.Assignable<System.Nullable<UnityEngine.Quaternion>>(L, 3)) 
                {
                    UnityEngine.Vector3 _pos;translator.Get(L, 1, out _pos);
			        UnityEngine.Vector3 _dir;translator.Get(L, 2, out _dir);
			        System.Nullable<UnityEngine.Quaternion> _targetRot;translator.Get(L, 3, out _targetRot);
                    
                    var gen_ret = RoleUtil.GetRotation( _pos, _dir, _targetRot );
                    // The Quaternion result uses the translator's dedicated Quaternion push
                    // instead of the generic PushAny.
                    translator.PushUnityEngineQuaternion(L, gen_ret);
                    
                    
                    return 1;
                }
            	if(gen_param_count == 2&& translator.Assignable<UnityEngine.Vector3>(L, 1)&& translator.Assignable<UnityEngine.Vector3>(L, 2)) 
                {
                    UnityEngine.Vector3 _pos;translator.Get(L, 1, out _pos);
			        UnityEngine.Vector3 _dir;translator.Get(L, 2, out _dir);
                    
                    var gen_ret = RoleUtil.GetRotation( _pos, _dir );
                    translator.PushUnityEngineQuaternion(L, gen_ret);
                    
                    
                    return 1;
                }
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            // Any other count, or a slot that is not assignable to Vector3, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to RoleUtil.GetRotation!");
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_GetResPath_xlua_st_(RealStatePtr L)
        {
            	// Only Lua numbers are read, so no translator lookup is needed.
            	int gen_param_count = LuaAPI.lua_gettop(L);
		    try {
            
			    // Branches test counts from three down to zero, and every slot must hold a Lua
			    // number. GetResPath(1001, 2) matches the two-argument branch. GetResPath("1001")
			    // fails, because a numeric string still has Lua type string, and ends in the
			    // argument error.
			    if(gen_param_count == 3&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    // Each number is read with xlua_tointeger to fill the int parameters of the
                    // matching overload.
                    int _resId = LuaAPI.xlua_tointeger(L, 1);
                    int _servermod = LuaAPI.xlua_tointeger(L, 2);
                    int _clientmod = LuaAPI.xlua_tointeger(L, 3);
                    
                        var gen_ret = RoleUtil.GetResPath( _resId, _servermod, _clientmod );
                        // The string result is the single value returned to Lua.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            	if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int _resId = LuaAPI.xlua_tointeger(L, 1);
                    int _servermod = LuaAPI.xlua_tointeger(L, 2);
                    
                        var gen_ret = RoleUtil.GetResPath( _resId, _servermod );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            	if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int _resId = LuaAPI.xlua_tointeger(L, 1);
                    
                        var gen_ret = RoleUtil.GetResPath( _resId );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            	if(gen_param_count == 0) 
                {
                    
                        // With no arguments, the parameterless overload is used.
                        var gen_ret = RoleUtil.GetResPath(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
            return LuaAPI.luaL_error(L, "invalid arguments to RoleUtil.GetResPath!");
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_ToVector3_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
			    // Index 1 is converted through GetObject to Proto.tagPositionData without a prior
			    // type check. The Vector3 result goes back through the translator's dedicated
			    // Vector3 push.
			    Proto.tagPositionData _target = (Proto.tagPositionData)translator.GetObject(L, 1, typeof(Proto.tagPositionData));
                
                var gen_ret = RoleUtil.ToVector3( _target );
                translator.PushUnityEngineVector3(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsCanFight_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
                
                // As with IsIdle, nothing is read from the stack, and one boolean is returned.
                bool gen_ret = RoleUtil.IsCanFight(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsMountFightState_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
            
			    // Index 1 is converted to PlayerStruct as in CanAttack, with the same exception
			    // handling.
			    PlayerStruct _player = (PlayerStruct)translator.GetObject(L, 1, typeof(PlayerStruct));
                
                bool gen_ret = RoleUtil.IsMountFightState( _player );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsAutoPick_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
                
                // Takes no arguments; any arguments passed are ignored, and the bool is pushed
                // directly.
                bool gen_ret = RoleUtil.IsAutoPick(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsAutoPickCoin_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
                
                // Same shape as IsAutoPick: no arguments read, one boolean returned.
                bool gen_ret = RoleUtil.IsAutoPickCoin(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsMirrorDungeon_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
                
                // No arguments are read; the result comes back as a Lua boolean.
                bool gen_ret = RoleUtil.IsMirrorDungeon(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsMirrorDungeonScene_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
                
                // No arguments are read; the result comes back as a Lua boolean.
                bool gen_ret = RoleUtil.IsMirrorDungeonScene(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsMountCatch_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
                
                // No arguments are read; the result comes back as a Lua boolean.
                bool gen_ret = RoleUtil.IsMountCatch(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
            
                
                
                return 1;
            
        } catch(Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        
        
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_IsHanging(RealStatePtr L)
        {
		    try {
                    // Pushes the current IsHanging value each time Lua reads the field. The return
                    // 1 after the try reports that one value.
                    LuaAPI.lua_pushboolean(L, RoleUtil.IsHanging);
                } catch(Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_isRelive(RealStatePtr L)
        {
		    try {
                    // Read side of isRelive, paired with the setter below.
                    LuaAPI.lua_pushboolean(L, RoleUtil.isRelive);
                } catch(Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_isRelive(RealStatePtr L)
        {
		    try {
                
			    // The assigned value sits at index 1. lua_toboolean follows Lua truthiness, where
			    // only nil and false give false, so assigning 0 from Lua sets isRelive to true.
			    RoleUtil.isRelive = LuaAPI.lua_toboolean(L, 1);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment yields no values to Lua, so zero results are reported.
            return 0;
        }
    }
}
