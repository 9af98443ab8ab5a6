/*
 * Forwards calls made through C# delegates into one Lua function that a DelegateBridge refers to,
 * with one method for each parameter-and-return shape. Every method follows the same stack
 * sequence. It pushes the error handler, pushes the referenced Lua function and pushes each
 * argument converted to its Lua form. It then runs lua_pcall in protected mode, reads at most one
 * result from the slot the function occupied, and truncates the stack back to its height on entry.
 * All methods work on luaEnv.rawL with errorFuncRef and luaReference, so a slot left behind would
 * shift the stack indices that later calls see.
 */
using System;
using XLua;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with a string, an int, a byte array and an int, and discards
        /// anything it returns. Nothing here needs the ObjectTranslator, so it is never fetched.
        /// The byte array goes through the byte[] overload of lua_pushstring, so Lua receives it as
        /// a string value rather than a table.
        /// </summary>
        public void __Gen_Delegate_Imp44(string p0, int p1, byte[] p2, int p3)
        {
            
            IntPtr L = luaEnv.rawL;
            // The handler is pushed before the function so that it sits directly below it. errFunc
            // is the handler's stack index, and errFunc + 1 is where the function goes and, after
            // the call, where the first result lands.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // Pushes the Lua function this bridge wraps, fetched from the registry through the
            // luaReference reference.
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.lua_pushstring(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            // The argument order on the stack is the parameter order, so Lua sees p0, p1, p2 and
            // p3 as its first to fourth parameters.
            LuaDLL.Lua.lua_pushstring(L, p2);
            
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            
            
            // The literal counts stack slots including the function, so 5 - 1 = 4 arguments.
            // nresults of 0 makes Lua drop every value the function returns.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (5 - 1), 0, errFunc);
            // A nonzero status means the Lua code raised an error. errFunc - 1, the stack height
            // before the handler was pushed, is passed to ThrowExceptionFromError, and the settop
            // below runs only if that call returns.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Setting the top to errFunc - 1 pops the error handler and anything still above it,
            // leaving the stack as it was on entry.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Spreads the array's elements as separate Lua arguments and returns the function's first
        /// result converted by GetObject to a plain object. A null array is handled like an empty
        /// one: the loop is skipped and the function is called with no arguments.
        /// </summary>
        public object __Gen_Delegate_Imp45(object[] p0)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            // The translator converts managed values to and from Lua values. It is needed here
            // because the element types are known only at run time.
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            if (p0 != null) {
                for (int __gen_i = 0; __gen_i < p0.Length; __gen_i++) {
                    
            // PushAny chooses a conversion from each element's runtime type, so a mixed array
            // pushes mixed Lua values in array order.
            translator.PushAny(L, p0[__gen_i]);
            
                }
            }
            
            
            // The argument count is the array length. For a three-element array it is 3 + 1 - 1 =
            // 3, and for null it is 1 - 1 = 0, which matches the skipped loop.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, p0 == null ? (1 - 1) : (p0.Length + 1 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // With one requested result, lua_pcall leaves it where the function was, at
                // errFunc + 1. It must be read before the settop below removes that slot.
                object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Invokes the Lua function with a single UIButton and keeps no results. It uses the typed
        /// translator.Push overload rather than PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp46(UIButton p0)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.Push(L, p0);
            
            
            
            // One pushed argument plus the function gives 2 - 1 = 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (2 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes six values of mixed kinds: ints, a uint, a Vector3 and a string. Each uses its
        /// own pusher, so Lua sees numbers, the translator's Vector3 form and a string in declared
        /// order.
        /// </summary>
        public void __Gen_Delegate_Imp47(int p0, uint p1, int p2, UnityEngine.Vector3 p3, string p4, int p5)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            LuaDLL.Lua.xlua_pushuint(L, p1);
            
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            // PushUnityEngineVector3 is the translator's dedicated pusher for this struct. It is
            // used instead of the general PushAny path.
            translator.PushUnityEngineVector3(L, p3);
            
            LuaDLL.Lua.lua_pushstring(L, p4);
            
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
            
            
            // 7 - 1 = 6 arguments, matching the six pushes above. Adding or removing a parameter
            // means changing this literal as well, or Lua will treat stack slots as the wrong
            // things.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (7 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes a Sprite and then a Texture2D as two Lua arguments through translator.Push and
        /// ignores any results. The count is 3 - 1 = 2.
        /// </summary>
        public void __Gen_Delegate_Imp48(UnityEngine.Sprite p0, UnityEngine.Texture2D p1)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.Push(L, p0);
            
            translator.Push(L, p1);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (3 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Sends one arbitrary object and returns an int taken from the Lua function's first
        /// result.
        /// </summary>
        public int __Gen_Delegate_Imp49(object p0)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            
            // Requests exactly one result. If the Lua function returns none, lua_pcall pads the
            // slot with nil, and if it returns more, the extras are dropped.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (2 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // xlua_tointeger reads the slot at errFunc + 1. The read must come before the settop
            // that follows, which truncates the stack below that slot.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Sends one object and returns a Vector3. translator.Get fills an out variable of the
        /// struct type rather than returning an object, so no cast is involved.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp50(object p0)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (2 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is copied into the local before the stack is truncated, so returning it
            // after settop is valid.
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Passes two arbitrary objects, each converted by PushAny from its runtime type. The count
        /// is 3 - 1 = 2 arguments, and results are discarded.
        /// </summary>
        public void __Gen_Delegate_Imp51(object p0, object p1)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (3 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and then an int. The int is pushed directly with xlua_pushinteger
        /// rather than through the translator.
        /// </summary>
        public void __Gen_Delegate_Imp52(object p0, int p1)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (3 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Sends one object and returns the first result as SimplePlayerData. GetObject is given
        /// that type so the translator can convert the Lua value, and its object return is then
        /// cast.
        /// </summary>
        public SimplePlayerData __Gen_Delegate_Imp53(object p0)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (2 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // Conversion and cast happen before settop because both read the result slot at
                // errFunc + 1.
                SimplePlayerData __gen_ret = (SimplePlayerData)translator.GetObject(L, errFunc + 1, typeof(SimplePlayerData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Same one-argument, one-result sequence as the previous method, with the result converted
        /// and cast to PlayerStruct.
        /// </summary>
        public PlayerStruct __Gen_Delegate_Imp54(object p0)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (2 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                PlayerStruct __gen_ret = (PlayerStruct)translator.GetObject(L, errFunc + 1, typeof(PlayerStruct));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Same sequence again, returning the first Lua result as SkillStruct through GetObject and
        /// a cast.
        /// </summary>
        public SkillStruct __Gen_Delegate_Imp55(object p0)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (2 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                SkillStruct __gen_ret = (SkillStruct)translator.GetObject(L, errFunc + 1, typeof(SkillStruct));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments, so only the function sits above the handler and the count is 1 - 1 =
        /// 0. The single result is converted to CommandStruct.
        /// </summary>
        public CommandStruct __Gen_Delegate_Imp56()
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            
            // Even with zero arguments the result still lands at errFunc + 1, the slot the
            // function occupied.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (1 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                CommandStruct __gen_ret = (CommandStruct)translator.GetObject(L, errFunc + 1, typeof(CommandStruct));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Passes two objects and returns a Vector2 filled by translator.Get. This mirrors the
        /// Vector3 method above but with 3 - 1 = 2 arguments.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp57(object p0, object p1)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (3 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Takes no arguments and returns the first Lua result as a ulong. It never fetches the
        /// translator, because nothing needs object conversion.
        /// </summary>
        public ulong __Gen_Delegate_Imp58()
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (1 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_touint64 is the reader matched to the ulong return type, used in place of the
            // signed and floating readers the other methods call.
            ulong __gen_ret = LuaDLL.Lua.lua_touint64(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes three arbitrary objects in order through PushAny and keeps no results: 4 - 1 = 3
        /// arguments.
        /// </summary>
        public void __Gen_Delegate_Imp59(object p0, object p1, object p2)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushAny(L, p2);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (4 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes one fixed object followed by the array's elements spread as extra Lua arguments.
        /// A null array adds nothing after p0.
        /// </summary>
        public void __Gen_Delegate_Imp60(object p0, object[] p1)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            if (p1 != null) {
                for (int __gen_i = 0; __gen_i < p1.Length; __gen_i++) {
                    
            translator.PushAny(L, p1[__gen_i]);
            
                }
            }
            
            
            // The count is one for p0 plus the array length. For a two-element array it is (2 + 2)
            // - 1 = 3, and for null it is (2 + 0) - 1 = 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (2 + (p1 == null ? 0 : p1.Length)) - 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and a float. The float goes through lua_pushnumber, which takes a
        /// double, so it is widened without loss.
        /// </summary>
        public void __Gen_Delegate_Imp61(object p0, float p1)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            LuaDLL.Lua.lua_pushnumber(L, p1);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (3 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Sends one object and returns a float read from the first Lua result.
        /// </summary>
        public float __Gen_Delegate_Imp62(object p0)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (2 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber yields a double, which is narrowed to float here, so digits beyond
            // float precision are lost.
            float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes two objects, a bool and a float as four arguments (5 - 1). lua_pushboolean is
        /// used for the bool so Lua receives true or false rather than a number.
        /// </summary>
        public void __Gen_Delegate_Imp63(object p0, object p1, bool p2, float p3)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (5 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and a bool, giving 3 - 1 = 2 arguments, and discards results.
        /// </summary>
        public void __Gen_Delegate_Imp64(object p0, bool p1)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            LuaDLL.Lua.lua_pushboolean(L, p1);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (3 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects and a bool, giving 4 - 1 = 3 arguments, and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp65(object p0, object p1, bool p2)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (4 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects and a float, then returns the first Lua result converted and cast to
        /// System.Collections.IEnumerator. The count is 4 - 1 = 3.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp66(object p0, object p1, float p2)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            LuaDLL.Lua.lua_pushnumber(L, p2);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (4 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Begins a run of methods that all return the first Lua result converted and cast to
        /// UnityEngine.AudioSource. They differ only in their trailing arguments; this one passes
        /// three objects, so the count is 4 - 1 = 3.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp67(object p0, object p1, object p2)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushAny(L, p2);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (4 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Three objects and a float, giving 5 - 1 = 4 arguments, with the float widened by
        /// lua_pushnumber. The result is read as AudioSource.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp68(object p0, object p1, object p2, float p3)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushAny(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (5 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Three objects followed by two floats pushed in declared order, giving 6 - 1 = 5
        /// arguments. The result is read as AudioSource.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp69(object p0, object p1, object p2, float p3, float p4)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushAny(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            LuaDLL.Lua.lua_pushnumber(L, p4);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (6 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Three objects and a bool, giving 5 - 1 = 4 arguments. The result is converted to
        /// AudioSource before the stack is reset.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp70(object p0, object p1, object p2, bool p3)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushAny(L, p2);
            
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (5 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Three objects, two floats and a bool: 7 - 1 = 6 arguments. Lua receives them in exactly
        /// this order, so reordering parameters changes which Lua parameter each value binds to.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp71(object p0, object p1, object p2, float p3, float p4, bool p5)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushAny(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            LuaDLL.Lua.lua_pushnumber(L, p4);
            
            LuaDLL.Lua.lua_pushboolean(L, p5);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (7 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Same AudioSource return, but the third argument is a Vector3 pushed with the dedicated
        /// struct pusher instead of an object. The count is 4 - 1 = 3.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp72(object p0, object p1, UnityEngine.Vector3 p2)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushUnityEngineVector3(L, p2);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (4 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Two objects, a Vector3 and a float, giving 5 - 1 = 4 arguments. The result is read as
        /// AudioSource.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp73(object p0, object p1, UnityEngine.Vector3 p2, float p3)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushUnityEngineVector3(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (5 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Two objects, a Vector3 and two floats, giving 6 - 1 = 5 arguments. The result is read as
        /// AudioSource.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp74(object p0, object p1, UnityEngine.Vector3 p2, float p3, float p4)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushUnityEngineVector3(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            LuaDLL.Lua.lua_pushnumber(L, p4);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (6 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Two objects, a Vector3 and a bool, giving 5 - 1 = 4 arguments. The result is read as
        /// AudioSource.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp75(object p0, object p1, UnityEngine.Vector3 p2, bool p3)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushUnityEngineVector3(L, p2);
            
            LuaDLL.Lua.lua_pushboolean(L, p3);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (5 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Two objects, a Vector3, two floats and a bool, giving 7 - 1 = 6 arguments. The result is
        /// read as AudioSource.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp76(object p0, object p1, UnityEngine.Vector3 p2, float p3, float p4, bool p5)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushUnityEngineVector3(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            LuaDLL.Lua.lua_pushnumber(L, p4);
            
            LuaDLL.Lua.lua_pushboolean(L, p5);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (7 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// Three objects followed by float, bool, float and bool, in alternating pushers: 8 - 1 = 7
        /// arguments, the largest count in this set. The result is read as AudioSource.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp77(object p0, object p1, object p2, float p3, bool p4, float p5, bool p6)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushAny(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            LuaDLL.Lua.lua_pushboolean(L, p4);
            
            LuaDLL.Lua.lua_pushnumber(L, p5);
            
            LuaDLL.Lua.lua_pushboolean(L, p6);
            
            
            
            // 8 counts the function plus seven arguments, so nargs is 7 and the single result
            // replaces the function at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (8 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        /// <summary>
        /// The Vector3 counterpart of the previous method: two objects, a Vector3, then float,
        /// bool, float and bool, also 8 - 1 = 7 arguments.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp78(object p0, object p1, UnityEngine.Vector3 p2, float p3, bool p4, float p5, bool p6)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            translator.PushUnityEngineVector3(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            LuaDLL.Lua.lua_pushboolean(L, p4);
            
            LuaDLL.Lua.lua_pushnumber(L, p5);
            
            LuaDLL.Lua.lua_pushboolean(L, p6);
            
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (8 - 1), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                UnityEngine.AudioSource __gen_ret = (UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AudioSource));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
        }
        
        
        
        
        
        /// <summary>
        /// Passes two objects, a bool, two floats and a bool, giving 7 - 1 = 6 arguments. It
        /// discards results, so nothing is read before the stack is reset.
        /// </summary>
        public void __Gen_Delegate_Imp79(object p0, object p1, bool p2, float p3, float p4, bool p5)
        {
            
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            translator.PushAny(L, p0);
            
            translator.PushAny(L, p1);
            
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            LuaDLL.Lua.lua_pushnumber(L, p3);
            
            LuaDLL.Lua.lua_pushnumber(L, p4);
            
            LuaDLL.Lua.lua_pushboolean(L, p5);
            
            
            
            // nresults of 0 means the stack after a successful call holds only the handler, which
            // the settop below removes.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, (7 - 1), 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
    }
}
