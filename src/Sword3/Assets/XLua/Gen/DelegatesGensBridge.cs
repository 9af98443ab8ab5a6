/*
 * Bridges C# delegate calls into Lua. Each method here calls the Lua function held by luaReference
 * on the Lua state of luaEnv, passes its C# arguments, and converts any Lua result back to the C#
 * return type. Every method follows the same order: load the error handler through errorFuncRef,
 * push the function, push the arguments in parameter order, run lua_pcall, and hand a nonzero
 * status to luaEnv. It then reads at most one result and cuts the stack back to its height on
 * entry. Numbers and bools go through LuaDLL push calls, while objects, structs and enums go
 * through luaEnv.translator, which also reads object results.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an object and a Vector3 and reads one Vector3 back. The
        /// vector is pushed with the translator's PushUnityEngineVector3, and the result is read
        /// with the out overload of translator.Get rather than the GetObject-and-cast path used for
        /// reference results further down.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp223(object p0, UnityEngine.Vector3 p1)
        {
            
			
            
			
			
            // Every Lua API call in the method works on this raw state pointer, so all pushes and
            // reads below share one stack.
            System.IntPtr L = luaEnv.rawL;
            // Pushes the error handler held by errorFuncRef and returns its stack index; every
            // later index in the method is counted from it. For example, with 5 slots in use on
            // entry, the handler sits at 6, the function at 7 and the two arguments at 8 and 9.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            // Pushes the Lua function this bridge wraps. It must sit directly above the handler
            // and below the arguments, which is where lua_pcall looks for it.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            
            // Runs the function in protected mode with 2 arguments and 1 expected result; on
            // failure the handler at errFunc is called. On success Lua replaces the function and
            // its arguments with exactly one value at the function's old slot, errFunc + 1,
            // padding with nil if the function returned nothing.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            // A nonzero status from lua_pcall marks a Lua error. luaEnv is handed errFunc - 1, the
            // stack height from before the handler was pushed, as the level that belongs to the
            // caller.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            UnityEngine.Vector3 __gen_ret;
            // The single result is read from errFunc + 1, the slot it took over from the function.
            translator.Get(L, errFunc + 1, out __gen_ret);
            
            // Drops the result and the handler together, so the stack is exactly as tall as on
            // entry. Without this, each call would leave two slots behind and the stack would grow
            // with every invocation.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and a nullable Vector3 and returns a bool. The nullable goes through
        /// the translator's general Push overload, not the Vector3-specific pusher used for plain
        /// vectors.
        /// </summary>
        public bool __Gen_Delegate_Imp224(object p0, System.Nullable<UnityEngine.Vector3> p1)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // lua_toboolean follows Lua truth rules: only nil and false give false. A returned 0
            // therefore counts as true, and a missing result, padded to nil, counts as false.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same pattern as the bool bridge above, with one more object argument ahead of the
        /// nullable Vector3, so lua_pcall is told 3 arguments.
        /// </summary>
        public bool __Gen_Delegate_Imp225(object p0, object p1, System.Nullable<UnityEngine.Vector3> p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.Push(L, p2);
            
            // The argument count must equal the number of values pushed after the function. If
            // they differed, lua_pcall would take the wrong slot as the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Calls the Lua function with an object and two unsigned 64-bit values and requests no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp226(object p0, ulong p1, ulong p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Both 64-bit values go through lua_pushuint64, a separate push from the 32-bit
            // xlua_pushuint used by the uint bridges in this class.
            LuaDLL.Lua.lua_pushuint64(L, p1);
            LuaDLL.Lua.lua_pushuint64(L, p2);
            
            
            // With 0 results requested, nothing is left above the handler after a successful call.
            // So there is nothing to read, and the settop below only has the handler to remove.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object and an int and converts the single result to IRoleLogic through the
        /// translator.
        /// </summary>
        public IRoleLogic __Gen_Delegate_Imp227(object p0, int p1)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // GetObject is given typeof(IRoleLogic) so the translator can choose the conversion,
            // and the cast then types the returned object. A nil result goes through the same
            // call.
            IRoleLogic __gen_ret = (IRoleLogic)translator.GetObject(L, errFunc + 1, typeof(IRoleLogic));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and a ulong, and returns the Lua result as a bool under Lua truth
        /// rules.
        /// </summary>
        public bool __Gen_Delegate_Imp228(object p0, ulong p1)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushuint64(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object, a ulong and a bool, in that order, and requests no result.
        /// </summary>
        public void __Gen_Delegate_Imp229(object p0, ulong p1, bool p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushuint64(L, p1);
            // lua_pushboolean gives Lua a real boolean, so the Lua side sees true or false rather
            // than a number.
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects, a float and an int, and requests no result.
        /// </summary>
        public void __Gen_Delegate_Imp230(object p0, object p1, float p2, int p3)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The float goes to lua_pushnumber as a Lua number, while the int next to it goes
            // through xlua_pushinteger.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes an object, an int and a second object. Lua binds values to its parameters in push
        /// order, so changing the order of the pushes below changes which Lua parameter receives
        /// which value.
        /// </summary>
        public bool __Gen_Delegate_Imp231(object p0, int p1, object p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same as the first Vector3 bridge with a float after the vector. The result is again read
        /// through translator.Get into an out Vector3.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp232(object p0, UnityEngine.Vector3 p1, float p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            // The float comes third, matching its place in the parameter list and the count of 3
            // given to lua_pcall.
            LuaDLL.Lua.lua_pushnumber(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            UnityEngine.Vector3 __gen_ret;
            translator.Get(L, errFunc + 1, out __gen_ret);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and converts the result to RoleStruct with GetObject,
        /// typeof(RoleStruct) and an explicit cast, unlike the out-parameter read used for Vector3
        /// results.
        /// </summary>
        public RoleStruct __Gen_Delegate_Imp233(object p0)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            RoleStruct __gen_ret = (RoleStruct)translator.GetObject(L, errFunc + 1, typeof(RoleStruct));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and a Vector3 and requests no result, so after a successful call only
        /// the handler is left to pop.
        /// </summary>
        public void __Gen_Delegate_Imp234(object p0, UnityEngine.Vector3 p1)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushUnityEngineVector3(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes one object and returns the result converted to UnityEngine.GameObject through
        /// GetObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp235(object p0)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes only an unsigned int, so no translator is fetched: xlua_pushuint and
        /// lua_toboolean work on the raw state directly.
        /// </summary>
        public bool __Gen_Delegate_Imp236(uint p0)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushuint(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The bool follows Lua truth rules: nil or false give false, and any other value gives
            // true.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Takes the uint first and the object second; the translator is fetched only to push the
        /// object.
        /// </summary>
        public void __Gen_Delegate_Imp237(uint p0, object p1)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushuint(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Pushes an SDKSubmitRoleType value through the translator's own pusher for that type, and
        /// returns the result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp238(SDKSubmitRoleType p0)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushSDKSubmitRoleType(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // lua_tostring follows Lua conversion rules, so a numeric result arrives as its string
            // form.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Same argument as the string bridge above, but with no result requested.
        /// </summary>
        public void __Gen_Delegate_Imp239(SDKSubmitRoleType p0)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushSDKSubmitRoleType(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and reads one int result. No objects are
        /// involved, so it never touches the translator.
        /// </summary>
        public int __Gen_Delegate_Imp240()
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            
            // With zero arguments, the function itself is the only value above the handler when
            // lua_pcall runs.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // xlua_tointeger reads the value at errFunc + 1, the same slot every single-result
            // method here reads from.
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes two objects and a UIButtonEvent, the last through its own translator pusher, and
        /// requests no result.
        /// </summary>
        public void __Gen_Delegate_Imp241(object p0, object p1, UIButtonEvent p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushUIButtonEvent(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes one object and returns the result cast to UGUI.UITweenerBase after GetObject.
        /// </summary>
        public UGUI.UITweenerBase __Gen_Delegate_Imp242(object p0)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            UGUI.UITweenerBase __gen_ret = (UGUI.UITweenerBase)translator.GetObject(L, errFunc + 1, typeof(UGUI.UITweenerBase));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes one object and asks the translator for the result as a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp243(object p0)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            // The result is read into a local before settop runs, because settop to errFunc - 1
            // removes this slot along with the handler.
            LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes three objects and returns the result as System.Collections.IEnumerator, whatever
        /// object the translator produces for that type.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp244(object p0, object p1, object p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and three ints, giving lua_pcall a count of 4, and returns an
        /// IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp245(object p0, int p1, int p2, int p3)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes an object and two uints through xlua_pushuint, the 32-bit counterpart of the
        /// ulong pushes in the earlier bridges, and requests no result.
        /// </summary>
        public void __Gen_Delegate_Imp246(object p0, uint p1, uint p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushuint(L, p1);
            LuaDLL.Lua.xlua_pushuint(L, p2);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects and an int and returns an IEnumerator through GetObject.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp247(object p0, object p1, int p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes two objects and reads the result with xlua_touint as an unsigned int.
        /// </summary>
        public uint __Gen_Delegate_Imp248(object p0, object p1)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            uint __gen_ret = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes seven values in parameter order, with translator pushes for the objects and the
        /// Vector3 and direct LuaDLL pushes for the int and uint values, and requests no result.
        /// </summary>
        public void __Gen_Delegate_Imp249(object p0, int p1, uint p2, int p3, UnityEngine.Vector3 p4, object p5, int p6)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushuint(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            translator.PushUnityEngineVector3(L, p4);
            translator.PushAny(L, p5);
            LuaDLL.Lua.xlua_pushinteger(L, p6);
            
            // The pushes are object, int, uint, int, Vector3, object, int, seven in all, matching
            // the 7 passed here. The function sits at errFunc + 1 and the arguments at errFunc + 2
            // through errFunc + 8.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Has the same first five parameters as the seven-argument bridge above, without the
        /// trailing object and int, so the count drops to 5.
        /// </summary>
        public void __Gen_Delegate_Imp250(object p0, int p1, uint p2, int p3, UnityEngine.Vector3 p4)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            LuaDLL.Lua.xlua_pushuint(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            translator.PushUnityEngineVector3(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes four objects with an int in the third position and requests no result.
        /// </summary>
        public void __Gen_Delegate_Imp251(object p0, object p1, int p2, object p3, object p4)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Takes one int and returns one int using only raw LuaDLL calls, so no translator is
        /// fetched.
        /// </summary>
        public int __Gen_Delegate_Imp252(int p0)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            LuaDLL.Lua.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Pushes eight values: an object, a uint, three floats, another object and two bools. The
        /// floats go through lua_pushnumber and the bools through lua_pushboolean, and lua_pcall is
        /// told 8 arguments with no result.
        /// </summary>
        public void __Gen_Delegate_Imp253(object p0, uint p1, float p2, float p3, float p4, object p5, bool p6, bool p7)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushuint(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            translator.PushAny(L, p5);
            LuaDLL.Lua.lua_pushboolean(L, p6);
            LuaDLL.Lua.lua_pushboolean(L, p7);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
        }
        
        /// <summary>
        /// Passes two objects, then every string of p2 as its own Lua argument, and returns an
        /// IEnumerator. A Lua function taking variable arguments receives the strings as separate
        /// values, not as a table.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp254(object p0, object p1, string[] p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // A null array pushes nothing, the same as an empty one. Otherwise each element goes
            // through lua_pushstring in index order.
            if (p2 != null)
                for (int __gen_idx = 0; __gen_idx < p2.Length; ++__gen_idx)
                {
                    LuaDLL.Lua.lua_pushstring(L, p2[__gen_idx]);
                }
            
            
            // The count is worked out from the same array: for p2 holding two strings, 2 + 2 = 4
            // arguments; for null or empty, only the 2 objects. It has to agree with the pushes
            // above for lua_pcall to find the function.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes three objects and a System.Net.Security.SslPolicyErrors value, with the enum
        /// going through the translator's general Push. Returns the Lua result as a bool under Lua
        /// truth rules.
        /// </summary>
        public bool __Gen_Delegate_Imp255(object p0, object p1, object p2, System.Net.Security.SslPolicyErrors p3)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.Push(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes two objects and returns the result converted to GameObject through GetObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp256(object p0, object p1)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Three-object version of the GameObject bridge above; only the pushes and the argument
        /// count of 3 differ.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp257(object p0, object p1, object p2)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Passes two objects, a Vector3 and a third object, in that order, and returns a
        /// GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp258(object p0, object p1, UnityEngine.Vector3 p2, object p3)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            translator.PushAny(L, p3);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
        
        /// <summary>
        /// Adds a Quaternion, pushed with the translator's PushUnityEngineQuaternion, between the
        /// Vector3 and the last object. That makes five arguments and one GameObject result.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp259(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Quaternion p3, object p4)
        {
            
			
            
			
			
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushUnityEngineVector3(L, p2);
            translator.PushUnityEngineQuaternion(L, p3);
            translator.PushAny(L, p4);
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            
            // As in every method here, the result was read into a local before this call, so
            // cutting the stack back to its entry height loses nothing the caller needs.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
}
