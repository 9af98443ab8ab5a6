/*
 * Exposes the Monster, MountLogic and MoveLogic classes to Lua scripts through xLua. Each wrap
 * class's __Register first builds the instance-side tables for methods, property getters and
 * property setters between BeginObjectRegister and EndObjectRegister. It then builds the class
 * table with its constructor between BeginClassRegister and EndClassRegister. Every callback
 * follows one pattern: find the ObjectTranslator for the Lua state, read the receiver from stack
 * slot 1 and arguments from slot 2 onward, call the C# member, push any result and return how many
 * values it pushed. Any exception thrown along the way becomes a Lua error carrying the exception
 * text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;
using System;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds Monster with ten instance methods and five members that Lua can both read and write
    /// (isBoss, cfg, bodyDisable, rotation, rotationLockTime); the class table carries only the
    /// constructor and UnderlyingSystemType.
    /// </summary>
    public class MonsterWrap 
    {
        /// <summary>
        /// Relies on the Lua state already having a translator in ObjectTranslatorPool, because
        /// this method and every callback below look it up with Find(L) and use the result
        /// directly.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Monster);
			// The numbers after the translator are 0 metamethods, 10 methods, 5 getters and 5
			// setters, which match the RegisterFunc calls that follow; when a member is added to
			// or removed from these lists, change the matching count with it.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 5, 5, -1);
			
			// Each name is the key Lua code uses, so monster:Strike() runs _m_Strike with the
			// monster in stack slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAddToScene", _m_OnAddToScene);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Strike", _m_Strike);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Adsorption", _m_Adsorption);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlaySound", _m_PlaySound);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dead", _m_Dead);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateBody", _m_CreateBody);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadOrCreate", _m_LoadOrCreate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStory1Second", _m_GetStory1Second);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetClosestPoint", _m_GetClosestPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
			
			// Getters and setters share the member names, so reading monster.isBoss in Lua runs
			// _g_get_isBoss and assigning monster.isBoss runs _s_set_isBoss.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isBoss", _g_get_isBoss);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cfg", _g_get_cfg);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bodyDisable", _g_get_bodyDisable);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "rotation", _g_get_rotation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "rotationLockTime", _g_get_rotationLockTime);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isBoss", _s_set_isBoss);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "cfg", _s_set_cfg);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bodyDisable", _s_set_bodyDisable);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "rotation", _s_set_rotation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "rotationLockTime", _s_set_rotationLockTime);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor and one class field, the
		    // UnderlyingSystemType entry below; the two zeros are the static getter and setter
		    // counts, as none are registered.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// MonoPInvokeCallback marks the method as one native Lua code calls directly, which
        /// ahead-of-time compiled platforms need before a static method can be handed over as a
        /// function pointer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Calling the class from Lua, as Monster(), puts the class table itself in slot 1,
                // so a stack depth of exactly 1 means no constructor arguments; Monster(5) gives
                // depth 2, skips this branch and reaches the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    Monster gen_ret = new Monster();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // An exception from the constructor or from pushing the result is reported to Lua
                // as an error whose text is "c# exception:" followed by the exception's ToString
                // output.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check above failed, since a successful
            // construction has already returned 1.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Monster constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAddToScene(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                // Slot 1 holds the receiver of a colon call such as m:OnAddToScene(); if that
                // value is not a Monster, the cast throws and the catch below turns it into a Lua
                // error.
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.OnAddToScene(  );
                    
                    
                    
                    // Zero tells Lua the call produced no values, matching the void method.
                    return 0;
                }
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Strike(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                
            
                
                {
                    
                    // The bool result is pushed as a Lua boolean and the 1 returned below tells
                    // Lua one value was produced.
                    bool gen_ret = gen_to_be_invoked.Strike(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Adsorption(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // The position in slot 2 is read through the translator's Vector3 reader, e.g.
                // m:Adsorption(pos) with pos a Vector3 held on the Lua side.
                UnityEngine.Vector3 _pos;translator.Get(L, 2, out _pos);
                
                {
                    
                    bool gen_ret = gen_to_be_invoked.Adsorption( _pos );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlaySound(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // No type check guards slot 2 here, unlike LoadOrCreate; whatever lua_tostring
                // yields for that slot goes straight to PlaySound.
                string script = LuaAPI.lua_tostring(L, 2);
                
                {
                    
                    gen_to_be_invoked.PlaySound( script );
                    
                    
                    
                    return 0;
                }
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Dead(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                
            
                
                {
                    
                    // Same shape as Strike: one boolean pushed, one value returned.
                    bool gen_ret = gen_to_be_invoked.Dead(  );
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateBody(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.CreateBody(  );
                    
                    
                    
                    return 0;
                }
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadOrCreate(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // The count includes the receiver, so obj:LoadOrCreate("A", "B") gives 3 and
                // obj:LoadOrCreate("A") gives 2; this number alone decides which overload is
                // tried.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                
                // Selects the two-string overload; both slots must hold a string or nil, so
                // obj:LoadOrCreate("A", 7) fails here and, having count 3, also skips the next
                // check and ends at the error below.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    string _className = LuaAPI.lua_tostring(L, 2);
                    string _prefab = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.LoadOrCreate( _className, _prefab );
                    
                    
                    
                    return 0;
                }
                // Selects the one-string overload under the same string-or-nil rule for slot 2.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _className = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.LoadOrCreate( _className );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when neither overload matched, for example a call with no arguments (count
            // 1) or with three arguments (count 4).
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Monster.LoadOrCreate!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetStory1Second(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                
            
                
                {
                    
                    float gen_ret = gen_to_be_invoked.GetStory1Second(  );
                    // The float result is pushed as a Lua number, widening without loss.
                    LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetClosestPoint(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // The point in slot 2 is read as a Vector3 the same way as in Adsorption.
                UnityEngine.Vector3 _p;translator.Get(L, 2, out _p);
                
                {
                    
                    UnityEngine.Vector3 gen_ret = gen_to_be_invoked.GetClosestPoint( _p );
                    // The Vector3 result goes back through the translator's dedicated Vector3
                    // pusher rather than the general Push.
                    translator.PushUnityEngineVector3(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an int from slot 2, a string from slot 3 and all remaining slots as an object
        /// array; unlike the overloaded methods it checks neither the argument count nor the types
        /// before converting.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                int _int = LuaAPI.xlua_tointeger(L, 2);
                string _str = LuaAPI.lua_tostring(L, 3);
				// GetParams gathers slots 4 up to the top of the stack into the array, so
				// m:XLUA(1, "k", 2, true) passes an array holding 2 and true.
				object[] _params = translator.GetParams<object>(L, 4);
                
                System.Object gen_ret = gen_to_be_invoked.XLUA( _int, _str, _params );
                // PushAny chooses the Lua form from the result's runtime type, since the declared
                // return type is only object.
                translator.PushAny(L, gen_ret);
                
                
                
                
                
                return 1;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Each getter pushes exactly one value and returns 1 after the try; when an exception
        /// occurs, the Lua error is returned instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isBoss(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isBoss);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_cfg(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // cfg goes through the general Push, whereas booleans, Quaternion and uint members
                // use dedicated push calls.
                translator.Push(L, gen_to_be_invoked.cfg);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bodyDisable(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.bodyDisable);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_rotation(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // The Quaternion is pushed through the translator's dedicated Quaternion pusher.
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.rotation);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_rotationLockTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // The field is a uint, as both this push call and the setter's xlua_touint
                // require, so it uses the unsigned pusher.
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.rotationLockTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters read the new value from slot 2, because slot 1 is the object being assigned to,
        /// and return 0 because an assignment yields no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isBoss(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false give false and any other
                // value, including 0, gives true, so m.isBoss = 0 sets the field to true.
                gen_to_be_invoked.isBoss = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_cfg(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // The slot 2 value is fetched for type ConfigMonsterStruct and then cast; if the
                // returned object is not one, the cast throws and the catch reports it to Lua.
                gen_to_be_invoked.cfg = (ConfigMonsterStruct)translator.GetObject(L, 2, typeof(ConfigMonsterStruct));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bodyDisable(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.bodyDisable = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rotation(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // The Quaternion is read through the translator's typed Get and only then
                // assigned, so a conversion failure leaves the field unchanged.
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.rotation = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rotationLockTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Monster gen_to_be_invoked = (Monster)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted with xlua_touint to match the uint field.
                gen_to_be_invoked.rotationLockTime = LuaAPI.xlua_touint(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Binds MountLogic with two methods, a getter for mountActionType and isDisabed, and a setter
    /// only for isDisabed, so Lua can read mountActionType but has no setter to assign it.
    /// </summary>
    public class MountLogicWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MountLogic);
			// Counts are 0 metamethods, 2 methods, 2 getters and 1 setter, matching the
			// registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRuntimeController", _m_SetRuntimeController);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mountActionType", _g_get_mountActionType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isDisabed", _g_get_isDisabed);
            
			// isDisabed is the only member registered for assignment from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isDisabed", _s_set_isDisabed);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Same class-table setup as Monster: the constructor plus the single
		    // UnderlyingSystemType field.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // As with Monster, only a call with no arguments, MountLogic(), passes this depth
                // check.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    MountLogic gen_ret = new MountLogic();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MountLogic constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRuntimeController(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                // The count includes the receiver, so mount:SetRuntimeController("a", "b") gives 3
                // and adding a callback gives 4.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                
                MountLogic gen_to_be_invoked = (MountLogic)translator.FastGetCSObj(L, 1);
                
                // Four slots select the overload with a callback: two string-or-nil names plus a
                // slot 4 value the translator accepts as assignable to System.Action, e.g.
                // mount:SetRuntimeController("a", "b", function() end).
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Action>(L, 4)) 
                {
                    string _removeControllerName = LuaAPI.lua_tostring(L, 2);
                    string _addControllerName = LuaAPI.lua_tostring(L, 3);
                    // GetDelegate converts the slot 4 value into the Action handed to the method;
                    // it runs only after Assignable accepted that slot.
                    System.Action _callback = translator.GetDelegate<System.Action>(L, 4);
                    
                    gen_to_be_invoked.SetRuntimeController( _removeControllerName, _addControllerName, _callback );
                    
                    
                    
                    return 0;
                }
                // Three slots select the overload without a callback, under the same string-or-nil
                // rule for both names.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    string _removeControllerName = LuaAPI.lua_tostring(L, 2);
                    string _addControllerName = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetRuntimeController( _removeControllerName, _addControllerName );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for any other count, for a name slot holding something other than a string
            // or nil, or for a four-slot call whose slot 4 is not assignable to Action.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MountLogic.SetRuntimeController!");
        }
        
        /// <summary>
        /// Same unchecked int, string and params conversion as Monster's XLUA, with PushAny
        /// returning the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                MountLogic gen_to_be_invoked = (MountLogic)translator.FastGetCSObj(L, 1);
                int _int = LuaAPI.xlua_tointeger(L, 2);
                string _str = LuaAPI.lua_tostring(L, 3);
				object[] _params = translator.GetParams<object>(L, 4);
                
                System.Object gen_ret = gen_to_be_invoked.XLUA( _int, _str, _params );
                translator.PushAny(L, gen_ret);
                
                
                
                
                
                return 1;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mountActionType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MountLogic gen_to_be_invoked = (MountLogic)translator.FastGetCSObj(L, 1);
                // mountActionType is pushed through the translator's dedicated PushMountActionType
                // call instead of the general Push.
                translator.PushMountActionType(L, gen_to_be_invoked.mountActionType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isDisabed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MountLogic gen_to_be_invoked = (MountLogic)translator.FastGetCSObj(L, 1);
                // The isDisabed flag is pushed as a Lua boolean.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isDisabed);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isDisabed(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                MountLogic gen_to_be_invoked = (MountLogic)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies here as in isBoss: only nil and false clear the flag.
                gen_to_be_invoked.isDisabed = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Binds MoveLogic with just the XLUA method and a no-argument constructor; it has no getters
    /// or setters.
    /// </summary>
    public class MoveLogicWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MoveLogic);
			// Counts are 0 metamethods, 1 method and no getters or setters, matching the single
			// registration below.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only MoveLogic() with no arguments leaves a stack depth of 1 and constructs an
                // instance.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    MoveLogic gen_ret = new MoveLogic();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MoveLogic constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                MoveLogic gen_to_be_invoked = (MoveLogic)translator.FastGetCSObj(L, 1);
                int _int = LuaAPI.xlua_tointeger(L, 2);
                string _str = LuaAPI.lua_tostring(L, 3);
				// Slots 4 onward become the params array, exactly as in the other two XLUA
				// callbacks.
				object[] _params = translator.GetParams<object>(L, 4);
                
                System.Object gen_ret = gen_to_be_invoked.XLUA( _int, _str, _params );
                translator.PushAny(L, gen_ret);
                
                
                
                
                
                return 1;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
		
		
		
		
    }
    
}
