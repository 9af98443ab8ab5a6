/*
 * Exposes a Player to Lua scripts through XLua. __Register fills the tables Lua uses to resolve
 * Player members: fourteen methods, three getters and three setters, plus a class table whose
 * constructor is __CreateInstance. Each callback finds the ObjectTranslator for the Lua state,
 * reads the Player from stack slot 1 and converts the later slots to C# arguments. It then calls
 * the Player member and pushes any result; its return value is the number of values pushed. C#
 * exceptions become Lua errors through luaL_error, and argument lists that match no branch raise
 * an "invalid arguments" error.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class PlayerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up per Lua state, so the same callbacks work for any state
            // that registers Player.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 14, 3 and 3 match the method, getter and setter registrations below, so
            // adding or removing one of them means changing these numbers too.
            Utils.BeginObjectRegister(typeof(Player), L, translator, 0, 14, 3, 3, -1);

            // Index -3 is the method table. BeginObjectRegister left it below the getter table at
            // -2 and the setter table at -1.
            Utils.RegisterFunc(L, -3, "Dead", _m_Dead);
            Utils.RegisterFunc(L, -3, "Relive", _m_Relive);
            Utils.RegisterFunc(L, -3, "Dizzy", _m_Dizzy);
            Utils.RegisterFunc(L, -3, "Strike", _m_Strike);
            Utils.RegisterFunc(L, -3, "Attack", _m_Attack);
            Utils.RegisterFunc(L, -3, "Gather", _m_Gather);
            Utils.RegisterFunc(L, -3, "Jump", _m_Jump);
            Utils.RegisterFunc(L, -3, "Adsorption", _m_Adsorption);
            Utils.RegisterFunc(L, -3, "Leap", _m_Leap);
            Utils.RegisterFunc(L, -3, "SetVisible", _m_SetVisible);
            Utils.RegisterFunc(L, -3, "CreateBody", _m_CreateBody);
            Utils.RegisterFunc(L, -3, "UpdateExterior", _m_UpdateExterior);
            Utils.RegisterFunc(L, -3, "SetAllExteriorVisible", _m_SetAllExteriorVisible);
            Utils.RegisterFunc(L, -3, "XLUA", _m_XLUA);

            // Getters go in the table at -2 and setters in the table at -1. Each property name
            // appears in both, so reads and writes from Lua reach different callbacks.
            Utils.RegisterFunc(L, -2, "playerData", _g_get_playerData);
            Utils.RegisterFunc(L, -2, "partner", _g_get_partner);
            Utils.RegisterFunc(L, -2, "fazeEffect", _g_get_fazeEffect);

            Utils.RegisterFunc(L, -1, "playerData", _s_set_playerData);
            Utils.RegisterFunc(L, -1, "partner", _s_set_partner);
            Utils.RegisterFunc(L, -1, "fazeEffect", _s_set_fazeEffect);
            
            // Closes the object registration and leaves the stack ready for the class table that
            // follows.
            Utils.EndObjectRegister(typeof(Player), L, translator, null, null,
                null, null, null);

            // The field count of 1 matches the single RegisterObject call below.
            Utils.BeginClassRegister(typeof(Player), L, __CreateInstance, 1, 0, 0);
            // Slot -4 is the class table beneath the three tables BeginClassRegister pushed, so
            // Lua code can read Player.UnderlyingSystemType to get the C# type.
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(Player));
			
			
            Utils.EndClassRegister(typeof(Player), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // When Lua calls Player(), the class table is the only value on the stack, so a
                // top of 1 means no user arguments. Any argument makes the call skip to the error
                // below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Player gen_ret = new Player();
                    // The new Player is pushed to Lua as the single return value, which is why the
                    // method returns 1.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when the argument count is wrong. An exception inside the
            // constructor returns earlier with the exception text instead.
            return LuaAPI.luaL_error(L, "invalid arguments to Player constructor!");
        }
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Dead(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver because Lua's colon call p:Dead() passes p first. The cast
            // happens before the try block, unlike in the property getters and setters.
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    // Dead takes no arguments, so any extra Lua arguments are ignored.
                    bool gen_ret = gen_to_be_invoked.Dead(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
        
                    return 1;
                }
                
              
            } catch (System.Exception gen_e) {
                // luaL_error raises a Lua error, so the exception text, including its stack trace,
                // reaches the calling Lua code as an error message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Relive(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    // Relive returns nothing, so nothing is pushed and the callback returns 0.
                    gen_to_be_invoked.Relive(  );
                    
                    
                    return 0;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Dizzy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    // The duration comes from slot 2 with no type check. For p:Dizzy(3) the stack
                    // is p, 3, so _time is 3.
                    int _time = LuaAPI.xlua_tointeger(L, 2);
                    
                    // The boolean result is pushed as a Lua boolean, giving the Lua caller true or
                    // false.
                    bool gen_ret = gen_to_be_invoked.Dizzy( _time );
                    LuaAPI.lua_pushboolean(L, gen_ret);
        
                    return 1;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Strike(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    bool gen_ret = gen_to_be_invoked.Strike(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
        
                    return 1;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Attack(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    // The action id is converted to an unsigned integer from slot 2. For
                    // p:Attack(12) it becomes 12u.
                    uint _actId = LuaAPI.xlua_touint(L, 2);
                    
                    bool gen_ret = gen_to_be_invoked.Attack( _actId );
                    LuaAPI.lua_pushboolean(L, gen_ret);
        
                    return 1;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Gather(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    
                    // Gather takes no arguments; only the boolean it returns goes back to Lua.
                    bool gen_ret = gen_to_be_invoked.Gather(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
        
                    return 1;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Jump(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            // The stack top counts the receiver as well. p:Jump(pos) gives 2 and p:Jump() gives 1,
            // and that picks the branch below.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                
            // The two-value form runs only when slot 2 can become a nullable Vector3. Any other
            // value falls through to the count-1 test, fails it, and ends in the invalid-arguments
            // error.
            if(gen_param_count == 2&& translator.Assignable<UnityEngine.Vector3?>(L, 2)) 
            {
                UnityEngine.Vector3? _pos;translator.Get(L, 2, out _pos);
                    
                    bool gen_ret = gen_to_be_invoked.Jump( _pos );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
            }
            if(gen_param_count == 1) 
            {
                
                    // With no Lua argument, null is passed for the position, standing in for an
                    // omitted optional parameter.
                    bool gen_ret = gen_to_be_invoked.Jump( null );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
            }
            
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any stack top other than 1 or 2, or a slot 2 that fails the type check,
            // such as p:Jump(1, 2).
            return LuaAPI.luaL_error(L, "invalid arguments to Player.Jump!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Adsorption(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    // The destination is read from slot 2 without an Assignable check. A value
                    // that cannot convert surfaces through the catch as a Lua error.
                    UnityEngine.Vector3 _dest;translator.Get(L, 2, out _dest);
                    
                    bool gen_ret = gen_to_be_invoked.Adsorption( _dest );
                    LuaAPI.lua_pushboolean(L, gen_ret);
        
                    return 1;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Leap(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            // Three argument shapes are accepted: data and position, data alone, or nothing. Each
            // is matched by exact stack top.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                
            // Both slots must pass their type checks. p:Leap(data, pos) gives a top of 3 and calls
            // Leap(data, pos).
            if(gen_param_count == 3&& translator.Assignable<LeapStruct>(L, 2)&& translator.Assignable<UnityEngine.Vector3?>(L, 3)) 
            {
                // GetObject returns an object, so the result is cast to LeapStruct after
                // Assignable has confirmed that slot 2 converts.
                LeapStruct _data = (LeapStruct)translator.GetObject(L, 2, typeof(LeapStruct));
                UnityEngine.Vector3? _pos;translator.Get(L, 3, out _pos);
                    
                    bool gen_ret = gen_to_be_invoked.Leap( _data, _pos );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
            }
            // For p:Leap(data) the top is 2, and the missing position is passed as null.
            if(gen_param_count == 2&& translator.Assignable<LeapStruct>(L, 2)) 
            {
                LeapStruct _data = (LeapStruct)translator.GetObject(L, 2, typeof(LeapStruct));
                
                    bool gen_ret = gen_to_be_invoked.Leap( _data, null );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
            }
            if(gen_param_count == 1) 
            {
                
                    // With no arguments, null is passed for both the data and the position.
                    bool gen_ret = gen_to_be_invoked.Leap( null, null );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
            }
            
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Player.Leap!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetVisible(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                
            // Slot 2 must be a real Lua boolean. p:SetVisible(nil) has a top of 2 but type nil, so
            // it matches neither branch and raises the error below.
            if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
            {
                bool _vis = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SetVisible( _vis );
                    
                    
                    return 0;
            }
            if(gen_param_count == 1) 
            {
                
                    // Calling p:SetVisible() with no argument makes the Player visible, because
                    // true is passed.
                    gen_to_be_invoked.SetVisible( true );
                    
                    
                    return 0;
            }
            
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Player.SetVisible!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateBody(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    gen_to_be_invoked.CreateBody(  );
                    
                    
                    return 0;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateExterior(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    gen_to_be_invoked.UpdateExterior(  );
                    
                    
                    return 0;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetAllExteriorVisible(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                
            // Uses the same rule as SetVisible: only a Lua boolean is accepted in slot 2, and no
            // argument means true.
            if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
            {
                bool _vis = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SetAllExteriorVisible( _vis );
                    
                    
                    return 0;
            }
            if(gen_param_count == 1) 
            {
                
                    // The bare call p:SetAllExteriorVisible() passes true.
                    gen_to_be_invoked.SetAllExteriorVisible( true );
                    
                    
                    return 0;
            }
            
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Player.SetAllExteriorVisible!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
            try {
                
            {
                    // Slots 2 and 3 hold the integer type and the command string. Every value from
                    // slot 4 up is gathered into the args array, so p:XLUA(1, "cmd", a, b) gives
                    // _args of length 2.
                    int _type = LuaAPI.xlua_tointeger(L, 2);
                    string _cmd = LuaAPI.lua_tostring(L, 3);
                    object[] _args = translator.GetParams<object>(L, 4);
                    
                    // The Player is passed as the first argument to the static
                    // CSharpExtentions.XLUA, so Lua reaches it like an instance method.
                    object gen_ret = CSharpExtentions.XLUA( gen_to_be_invoked, _type, _cmd, _args );
                    // PushAny pushes the result according to its runtime type, because XLUA is
                    // declared to return object.
                    translator.PushAny(L, gen_ret);
                    
                    
                    return 1;
                }
                
              
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_playerData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Here the receiver is fetched inside the try, so a failed cast is also reported
                // as a Lua error.
                Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
                    // The current field value is pushed as the single result; the getter reads
                    // nothing beyond slot 1.
                    translator.Push(L, gen_to_be_invoked.playerData);
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_partner(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
                    // Pushes the partner field. The function always returns 1, so Lua receives one
                    // value per read.
                    translator.Push(L, gen_to_be_invoked.partner);
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_fazeEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
                    // Pushes the Transform held in fazeEffect.
                    translator.Push(L, gen_to_be_invoked.fazeEffect);
                } catch (System.Exception gen_e) {
                    return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_playerData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
                // On assignment, slot 1 is the Player and slot 2 the new value. GetObject converts
                // it to PlayerStruct before the cast and the field store.
                gen_to_be_invoked.playerData = (PlayerStruct)translator.GetObject(L, 2, typeof(PlayerStruct));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_partner(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to Role and stored in partner.
                gen_to_be_invoked.partner = (Role)translator.GetObject(L, 2, typeof(Role));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fazeEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Player gen_to_be_invoked = (Player)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to a Unity Transform and stored in fazeEffect.
                // Any conversion failure is returned to Lua as an error through the catch.
                gen_to_be_invoked.fazeEffect = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
