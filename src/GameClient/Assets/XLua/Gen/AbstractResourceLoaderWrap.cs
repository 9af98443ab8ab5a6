/*
 * Exposes the C# AbstractResourceLoader type to Lua through xLua: __Register fills the object's
 * method, getter and setter tables and the class table with static callbacks. Each callback reads
 * its arguments from the Lua stack of state L, calls into the loader, and pushes any result back.
 * Instance callbacks treat stack slot 1 as the loader itself, so Lua must call them with colon
 * syntax or pass the loader first. Every callback catches C# exceptions and turns them into a Lua
 * error whose message starts with "c# exception:", so failures surface as errors in the calling
 * Lua script. __Register has to run against a state before Lua code can reach any of these
 * members.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static callbacks and the registration routine. Lua cannot create loaders through
    /// it, because __CreateInstance refuses construction.
    /// </summary>
    public class AbstractResourceLoaderWrap
    {
        
        
        static LuaDLL.lua_CSFunction lc = null;
        static LuaDLL.lua_CSFunction ld = null;
        static LuaDLL.lua_CSFunction le = null;
        static LuaDLL.lua_CSFunction lf = null;
        static LuaDLL.lua_CSFunction lg = null;
        static LuaDLL.lua_CSFunction lh = null;
        static LuaDLL.lua_CSFunction li = null;
        static LuaDLL.lua_CSFunction lj = null;
        static LuaDLL.lua_CSFunction lk = null;
        static LuaDLL.lua_CSFunction ll = null;
        static LuaDLL.lua_CSFunction lm = null;
        static LuaDLL.lua_CSFunction ln = null;
        static LuaDLL.lua_CSFunction lo = null;
        static LuaDLL.lua_CSFunction lp = null;
        static LuaDLL.lua_CSFunction lq = null;
        static LuaDLL.lua_CSFunction lr = null;
        static LuaDLL.lua_CSFunction ls = null;
        static LuaDLL.lua_CSFunction lt = null;
        static LuaDLL.lua_CSFunction lu = null;
        static LuaDLL.lua_CSFunction lw = null;
        static LuaDLL.lua_CSFunction lx = null;
        static LuaDLL.lua_CSFunction ly = null;
        static LuaDLL.lua_CSFunction lz = null;
        static LuaDLL.lua_CSFunction ma = null;
        static LuaDLL.lua_CSFunction mc = null;
        static LuaDLL.lua_CSFunction md = null;
        static LuaDLL.lua_CSFunction me = null;
        static LuaDLL.lua_CSFunction mf = null;
        
        /// <summary>
        /// An empty instance constructor; everything the class does lives in its static members.
        /// </summary>
        public AbstractResourceLoaderWrap(){}
        
        
        
        
        /// <summary>
        /// Registers the loader's members with state L in two phases. The object phase builds three
        /// tables on the stack, addressed as -3 for methods, -2 for property getters and -1 for
        /// setters. Six names (ResultObject, IsCompleted, IsError, Desc, InitTiming, FinishTiming)
        /// appear in both the getter and setter tables. The other seven getter names have no setter
        /// entry, so Lua can only read them. The class phase then adds static members to the class
        /// table at -4.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator found for L is shared by both phases and converts C# objects to and
			// from Lua values.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 6, 13 and 6 equal the numbers of methods, getters and setters registered
			// below; keep them matching when an entry is added or removed.
			Utils.BeginObjectRegister(typeof(AbstractResourceLoader), L, translator, 0, 6, 13, 6, -1);
			// Release, ForceRelease and ForceDispose wrap instance methods. XLUA routes to a
			// static helper that receives the loader as its first argument. The two event names
			// take a "+" or "-" operator string to attach or detach a handler.
			Utils.RegisterFunc(L, -3, "Release", _m_Release);
			Utils.RegisterFunc(L, -3, "ForceRelease", _m_ForceRelease);
			Utils.RegisterFunc(L, -3, "ForceDispose", _m_ForceDispose);
			Utils.RegisterFunc(L, -3, "XLUA", _m_XLUA);
			Utils.RegisterFunc(L, -3, "DisposeEvent", _e_DisposeEvent);
			Utils.RegisterFunc(L, -3, "SetDescEvent", _e_SetDescEvent);
            
            
            // Each getter name maps to a callback that pushes exactly one value for the loader in
            // slot 1.
            Utils.RegisterFunc(L, -2, "ResultObject", _g_get_ResultObject);
            Utils.RegisterFunc(L, -2, "IsCompleted", _g_get_IsCompleted);
            Utils.RegisterFunc(L, -2, "IsError", _g_get_IsError);
            Utils.RegisterFunc(L, -2, "AsyncMessage", _g_get_AsyncMessage);
            Utils.RegisterFunc(L, -2, "AsyncResult", _g_get_AsyncResult);
            Utils.RegisterFunc(L, -2, "IsSuccess", _g_get_IsSuccess);
            Utils.RegisterFunc(L, -2, "FinishUsedTime", _g_get_FinishUsedTime);
            Utils.RegisterFunc(L, -2, "RefCount", _g_get_RefCount);
            Utils.RegisterFunc(L, -2, "Url", _g_get_Url);
            Utils.RegisterFunc(L, -2, "Progress", _g_get_Progress);
            Utils.RegisterFunc(L, -2, "Desc", _g_get_Desc);
            Utils.RegisterFunc(L, -2, "InitTiming", _g_get_InitTiming);
            Utils.RegisterFunc(L, -2, "FinishTiming", _g_get_FinishTiming);
            
			// Only these six properties are writable from Lua. Names such as Url, RefCount or
			// Progress have no entry here.
			Utils.RegisterFunc(L, -1, "ResultObject", _s_set_ResultObject);
            Utils.RegisterFunc(L, -1, "IsCompleted", _s_set_IsCompleted);
            Utils.RegisterFunc(L, -1, "IsError", _s_set_IsError);
            Utils.RegisterFunc(L, -1, "Desc", _s_set_Desc);
            Utils.RegisterFunc(L, -1, "InitTiming", _s_set_InitTiming);
            Utils.RegisterFunc(L, -1, "FinishTiming", _s_set_FinishTiming);
            
			// Closes the object phase before the class phase starts; the null arguments supply no
			// extra handlers.
			Utils.EndObjectRegister(typeof(AbstractResourceLoader), L, translator, null, null, null, null, null);

		    // __CreateInstance is passed as the constructor, so calling the class from Lua raises
		    // an error instead of producing a loader. The 3 equals the three class entries
		    // registered next.
		    Utils.BeginClassRegister(typeof(AbstractResourceLoader), L, __CreateInstance, 3, 0, 0);
			Utils.RegisterFunc(L, -4, "GetTypeDict", _m_GetTypeDict_xlua_st_);
            Utils.RegisterFunc(L, -4, "CheckGcCollect", _m_CheckGcCollect_xlua_st_);
			// Gives Lua the System.Type object for the loader, a value that can be handed to
			// GetTypeDict, which expects a System.Type in slot 1.
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(AbstractResourceLoader));
			
			
			Utils.EndClassRegister(typeof(AbstractResourceLoader), L, translator);
        }

        /// <summary>
        /// The loader type cannot be built from Lua; any attempt to call the class reports this
        /// message as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaAPI.luaL_error(L, "AbstractResourceLoader does not have a constructor!");
        }
		
		
		
		/// <summary>
		/// MonoPInvokeCallback marks each of these static methods as callable from native Lua code
		/// under ahead-of-time compilation. GetTypeDict is static, so slot 1 holds its System.Type
		/// argument rather than a loader. The result goes back to Lua as one value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetTypeDict_xlua_st_(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                    // If the converted value in slot 1 is not a System.Type, the cast throws, and
                    // the catch below reports it as a Lua error.
                    System.Type _type = (System.Type)translator.GetObject(L, 1, typeof(System.Type));
                    
                    var gen_ret = AbstractResourceLoader.GetTypeDict( _type );
                    translator.Push(L, gen_ret);
                        
                
                
                
                // The return value tells Lua how many results were pushed; 1 matches the single
                // Push above.
                return 1;
            
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
		/// <summary>
		/// CheckGcCollect takes no arguments and returns no results, so any values passed from Lua
		/// are ignored.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckGcCollect_xlua_st_(RealStatePtr L)
        {
		    try {
            
            
                
                {
                    
                    AbstractResourceLoader.CheckGcCollect(  );
                    
                    
                    
                    return 0;
                }
                
            
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        
        /// <summary>
        /// Release has three overloads, chosen by the total stack height, which counts the loader
        /// in slot 1. For example, loader:Release() gives height 1 and calls Release().
        /// loader:Release(true) gives 2 and calls Release(bool). loader:Release(true, false) gives
        /// 3 and calls Release(bool, bool).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Release(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Release(  );
                    
                    
                    
                    return 0;
                }
                // The type test is strict. loader:Release(1) or loader:Release(nil) has height 2
                // but no boolean in slot 2, so no branch matches and the call ends in the
                // invalid-arguments error.
                if(gen_param_count == 2&& (LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2)))
                {
                    bool _bDispose = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.Release( _bDispose );
                    
                    
                    
                    return 0;
                }
                // Both flags must be real booleans. Calls with four or more values on the stack
                // also match nothing and fall through to the error below.
                if(gen_param_count == 3&& (LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2))&& (LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3)))
                {
                    bool _bDispose = LuaAPI.lua_toboolean(L, 2);
                    bool _bForce = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.Release( _bDispose, _bForce );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when no overload matched. An exception thrown inside a matched overload
            // is reported by the catch above instead.
            return LuaAPI.luaL_error(L, "invalid arguments to AbstractResourceLoader.Release!");
        }
        
        /// <summary>
        /// ForceRelease has one signature and does no count or type checks. lua_toboolean follows
        /// Lua truthiness: a missing argument or nil reads as false, and any other value, including
        /// 0, reads as true. For example, loader:ForceRelease() calls ForceRelease(false, false),
        /// and loader:ForceRelease(0) calls ForceRelease(true, false).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ForceRelease(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    bool _bRemoveFromMap = LuaAPI.lua_toboolean(L, 2);
                    bool _bForceDispose = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.ForceRelease( _bRemoveFromMap, _bForceDispose );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Any arguments after the loader are ignored; only slot 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ForceDispose(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    
                    gen_to_be_invoked.ForceDispose(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// XLUA is exposed as an instance method but calls the static CSharpExtentions.XLUA with
        /// the loader first. Slot 2 is read as an integer, slot 3 as a string, and every value from
        /// slot 4 onward is gathered into an object array. So loader:XLUA(1, "a", x, y) passes 1,
        /// "a" and a two-element array holding x and y. The result is pushed with PushAny, so its
        /// Lua form follows the runtime type of the returned value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
            
            
                    int xlua_p1 = LuaAPI.xlua_tointeger(L, 2);
                    string xlua_p2 = LuaAPI.lua_tostring(L, 3);
                    object[] xlua_p3 = translator.GetParams<object>(L, 4);
                    
                    var gen_ret = CSharpExtentions.XLUA( gen_to_be_invoked, xlua_p1, xlua_p2, xlua_p3 );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
            
		    } catch(System.Exception gen_e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
		    }
        }
        
        
        /// <summary>
        /// Getters share one shape: fetch the loader from slot 1, push one value, return 1.
        /// ResultObject goes through PushAny, so Lua receives a form matching the runtime type of
        /// whatever is stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ResultObject(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.ResultObject);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsCompleted(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean; IsError and IsSuccess below work the same way.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCompleted);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsError(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsError);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AsyncMessage(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua string, as are Url and Desc below.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.AsyncMessage);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AsyncResult(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // Like ResultObject, AsyncResult goes through PushAny because its Lua form depends
                // on the stored value.
                translator.PushAny(L, gen_to_be_invoked.AsyncResult);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsSuccess(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsSuccess);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FinishUsedTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua number; Progress, InitTiming and FinishTiming are returned the
                // same way.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.FinishUsedTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RefCount(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // RefCount is pushed as a Lua integer rather than a floating-point number.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RefCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Url(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Url);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Progress(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Progress);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Desc(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Desc);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_InitTiming(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.InitTiming);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FinishTiming(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.FinishTiming);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters are called with the loader in slot 1 and the new value in slot 2. They push
        /// nothing, so each returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ResultObject(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // Converting to typeof(object) lets any Lua value be stored as the result, which
                // the ResultObject getter later hands back through PushAny.
                gen_to_be_invoked.ResultObject = translator.GetObject(L, 2, typeof(object));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsCompleted(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // Uses Lua truthiness: assigning 0 or any string sets IsCompleted to true, and
                // only nil or false set it to false.
                gen_to_be_invoked.IsCompleted = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsError(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // Same truthiness rule as IsCompleted: only nil or false give false.
                gen_to_be_invoked.IsError = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Desc(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Desc = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_InitTiming(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // The Lua number is a double and is narrowed to float. For example, 0.1 is stored
                // as the nearest float, about 0.100000001, so a value read back through the getter
                // can differ slightly from what was assigned.
                gen_to_be_invoked.InitTiming = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_FinishTiming(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                // Narrowed to float in the same way as InitTiming.
                gen_to_be_invoked.FinishTiming = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		
        /// <summary>
        /// Lua drives the event as loader:DisposeEvent("+", handler) or loader:DisposeEvent("-",
        /// handler): slot 1 is the loader, slot 2 the operator and slot 3 the handler. The delegate
        /// is converted before the operator is checked. So a third argument that cannot become a
        /// System.Action fails with the "#3 need System.Action!" message even when the operator is
        /// also wrong.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _e_DisposeEvent(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                
                {
                    System.Action action = translator.GetDelegate<System.Action>(L, 3);
                    if (action == null) {
                        return LuaAPI.luaL_error(L, "#3 need System.Action!");
                    }
                    
                    // Exactly three stack values are required. The operator must be a string of
                    // length one whose single byte is '+' or '-'. Something like "+=" has length 2
                    // and falls through to the invalid-arguments error below.
                    if (gen_param_count == 3) {
                        IntPtr str;
                        IntPtr strLen;
                        str = LuaAPI.lua_tolstring(L, 2, out strLen);
                        if (str != IntPtr.Zero && strLen.ToInt32() == 1) {
                            byte oper = System.Runtime.InteropServices.Marshal.ReadByte(str);
                            if (oper == '+') 
                            {
                                gen_to_be_invoked.DisposeEvent += action;
                                
                                return 0;
                            }
                            else if (oper == '-') 
                            {
                                // Removal uses C# delegate equality: the handler is taken off only
                                // if an equal delegate was added earlier; otherwise the event
                                // keeps its current handlers.
                                gen_to_be_invoked.DisposeEvent -= action;
                                
                                return 0;
                            }
                        }
                    }
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack height, the operator's length or its byte did not match.
            return LuaAPI.luaL_error(L, "invalid arguments to AbstractResourceLoader.DisposeEvent!");
        }
        
        /// <summary>
        /// Follows the same "+" / "-" protocol as DisposeEvent. Here the handler in slot 3 must
        /// convert to System.Action&lt;string&gt;, so it receives one string argument when the
        /// event fires.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _e_SetDescEvent(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                AbstractResourceLoader gen_to_be_invoked = (AbstractResourceLoader)translator.FastGetCSObj(L, 1);
                
                {
                    System.Action<System.String> action = translator.GetDelegate<System.Action<System.String>>(L, 3);
                    if (action == null) {
                        return LuaAPI.luaL_error(L, "#3 need System.Action<string>!");
                    }
                    
                    if (gen_param_count == 3) {
                        IntPtr str;
                        IntPtr strLen;
                        str = LuaAPI.lua_tolstring(L, 2, out strLen);
                        // As in DisposeEvent, only a one-byte operator string can match; any other
                        // length or byte leads to the invalid-arguments error.
                        if (str != IntPtr.Zero && strLen.ToInt32() == 1) {
                            byte oper = System.Runtime.InteropServices.Marshal.ReadByte(str);
                            if (oper == '+') 
                            {
                                gen_to_be_invoked.SetDescEvent += action;
                                
                                return 0;
                            }
                            else if (oper == '-') 
                            {
                                gen_to_be_invoked.SetDescEvent -= action;
                                
                                return 0;
                            }
                        }
                    }
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AbstractResourceLoader.SetDescEvent!");
        }
    }
}
