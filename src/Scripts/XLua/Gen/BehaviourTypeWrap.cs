/*
 * Exposes BehaviourType to Lua through xLua. __Register first builds the instance-side tables,
 * which hold one method, XLUA. It then builds the class-side table, which holds the named
 * constants, UnderlyingSystemType and a constructor hook. Lua reaches C# only through the two
 * static callbacks. Each reads its arguments from the Lua stack, forwards them to BehaviourType,
 * pushes any result back and turns a thrown exception into a Lua error.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap {
    public class BehaviourTypeWrap {
        #region BehaviourType.__Register
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts passed here (no metamethods, one method, no getters, no setters) match
            // what is registered before EndObjectRegister.
            Utils.BeginObjectRegister(typeof(global::BehaviourType), L, translator, 0, 1, 0, 0, -1);
            // Index -3 addresses the method table that BeginObjectRegister left on the stack, so
            // Lua calls XLUA on an instance as obj:XLUA(...).
            Utils.RegisterFunc(L, -3, "XLUA", _m_XLUA);
            Utils.EndObjectRegister(typeof(global::BehaviourType), L, translator, null, null, null, null, null);
            // 13 class fields: the twelve constants below plus UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(global::BehaviourType), L, __CreateInstance, 13, 0, 0);
            // Each constant is registered as a plain int, so Lua sees a number rather than a
            // wrapped C# value and compares constants numerically.
            Utils.RegisterObject(L, translator, -4, "NONE", (int)global::BehaviourType.NONE);
            Utils.RegisterObject(L, translator, -4, "IDLE", (int)global::BehaviourType.IDLE);
            Utils.RegisterObject(L, translator, -4, "MOVING", (int)global::BehaviourType.MOVING);
            Utils.RegisterObject(L, translator, -4, "ATTACK", (int)global::BehaviourType.ATTACK);
            Utils.RegisterObject(L, translator, -4, "SKILL", (int)global::BehaviourType.SKILL);
            Utils.RegisterObject(L, translator, -4, "STRIKE", (int)global::BehaviourType.STRIKE);
            Utils.RegisterObject(L, translator, -4, "DEATH", (int)global::BehaviourType.DEATH);
            Utils.RegisterObject(L, translator, -4, "JUMP", (int)global::BehaviourType.JUMP);
            Utils.RegisterObject(L, translator, -4, "LEAPING", (int)global::BehaviourType.LEAPING);
            Utils.RegisterObject(L, translator, -4, "SIT", (int)global::BehaviourType.SIT);
            Utils.RegisterObject(L, translator, -4, "GATHER", (int)global::BehaviourType.GATHER);
            Utils.RegisterObject(L, translator, -4, "DIZZY", (int)global::BehaviourType.DIZZY);
            // Lets Lua code get the System.Type object for BehaviourType from the class table.
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(global::BehaviourType));
            // Both Begin/End pairs address their tables by negative stack index, so the object
            // pair above must be closed before the class pair opens, and the pairs must not nest.
            Utils.EndClassRegister(typeof(global::BehaviourType), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // This runs when Lua calls the class table. A stack holding one value means no
                // constructor arguments were given, which is the only shape accepted here.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    global::BehaviourType gen_ret = new global::BehaviourType();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other argument count falls through to here; for example, one extra argument
            // leaves two stack slots and raises this error.
            return LuaAPI.luaL_error(L, "invalid arguments to BehaviourType constructor!");
            
        }
        
        #endregion
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the instance the method was called on, the self of obj:XLUA(...).
            global::BehaviourType gen_to_be_invoked = (global::BehaviourType)translator.FastGetCSObj(L, 1);
            
            
            try {
                {
                    int type = LuaAPI.xlua_tointeger(L, 2);
                    string aFuncName = LuaAPI.lua_tostring(L, 3);
                    // Every value from slot 4 upward is gathered into the array, so XLUA(t, name)
                    // passes an empty array and XLUA(t, name, a, b) passes a two-element one.
                    object[] gen_param = translator.GetParams<object>(L, 4);
                    
                        var gen_ret = gen_to_be_invoked.XLUA( type, aFuncName, gen_param );
                        // PushAny picks the Lua form from the runtime type of the returned object,
                        // and returning 1 tells Lua that one result was pushed.
                        translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
    }
}
