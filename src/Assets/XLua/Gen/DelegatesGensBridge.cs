/*
 * Bridges C# delegate signatures to one Lua function held by reference, with one method per
 * signature. Each method runs the same steps on the shared Lua state: load the message handler,
 * push the referenced function, push the arguments in declaration order, make a protected call,
 * and hand any failure to luaEnv. It then converts the return values from the stack and truncates
 * the stack back to where it started. Booleans, integers and the loader enums go through typed
 * pushes, and everything else goes through PushAny. Trailing object arrays are spread into extra
 * Lua arguments, and out parameters are filled from extra Lua return values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with two objects and a boolean and converts its single
        /// return value to a SpawnPool. A Lua error is passed to luaEnv before any result is read.
        /// </summary>
        public PathologicalGames.SpawnPool __Gen_Delegate_Imp115(object p0, object p1, bool p2)
        {
            IntPtr L = luaEnv.rawL;
            // errFunc is the stack index of the message handler, and everything the call adds sits
            // above it. If errFunc is 5, the function lands at 6 and the three arguments at 7 to
            // 9.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // The function must be pushed before its arguments, because lua_pcall takes the
            // function from just below the number of arguments it is told about.
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
            // This requests three arguments and one result. lua_pcall pops the function and the
            // arguments and leaves one value where the function was, at errFunc + 1. The handler
            // at errFunc is used if the Lua code raises an error.
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                // errFunc - 1 is the stack top from before the handler was loaded, and luaEnv
                // receives that index along with the error.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result must be read before lua_settop below discards it. The explicit cast
            // throws if the converted object is not a SpawnPool.
            PathologicalGames.SpawnPool result = (PathologicalGames.SpawnPool)translator.GetObject(L, errFunc + 1, typeof(PathologicalGames.SpawnPool));
            // Restores the stack to its height before the call by removing the handler and the
            // result. Without this, every call would leave two extra slots on the stack.
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// A single-argument, single-result variant whose result is requested as plain object, so
        /// no cast is needed and the translator's conversion is returned as is.
        /// </summary>
        public object __Gen_Delegate_Imp116(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            object result = translator.GetObject(L, errFunc + 1, typeof(object));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The argument goes through the translator, but the result is read straight from the stack
        /// with lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp117(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Read at errFunc + 1, because the one requested return value takes the slot the
            // function occupied.
            string result = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The Lua return is converted by the translator to a string-keyed dictionary of loaders.
        /// The cast throws if the converted object is of another type.
        /// </summary>
        public Dictionary<string, AbstractResourceLoader> __Gen_Delegate_Imp118(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            Dictionary<string, AbstractResourceLoader> result = (Dictionary<string, AbstractResourceLoader>)translator.GetObject(L, errFunc + 1, typeof(Dictionary<string, AbstractResourceLoader>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// No result is requested, so the method only forwards the call. The final settop then
        /// removes just the handler.
        /// </summary>
        public void __Gen_Delegate_Imp119(object p0, object p1, object[] p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The object array is spread into separate Lua arguments rather than passed as one
            // value. A null array and an empty array both add nothing.
            if (p2 != null)
            {
                for (int i = 0; i < p2.Length; i++)
                {
                    translator.PushAny(L, p2[i]);
                }
            }
            // The count must match what was pushed: two fixed values plus each array element.
            // Three elements give 5 and a null array gives 2. A wrong count would make lua_pcall
            // treat the wrong slot as the function.
            int status = LuaAPI.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // With zero results requested, the stack after lua_pcall holds only the handler, so
            // this removes exactly that one slot.
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Pushes one object and two booleans, so the Lua function receives real true/false values.
        /// Any return value is discarded, because zero results are requested.
        /// </summary>
        public void __Gen_Delegate_Imp120(object p0, bool p1, bool p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaAPI.lua_pushboolean(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
            // Zero results are asked for, so whatever the Lua function returns is dropped by
            // lua_pcall.
            int status = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// The same one-argument shape as the plain-object variant, with the result cast to an
        /// AssetBundle.
        /// </summary>
        public UnityEngine.AssetBundle __Gen_Delegate_Imp121(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            UnityEngine.AssetBundle result = (UnityEngine.AssetBundle)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.AssetBundle));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Mixes generic pushes with an enum push and a boolean. That makes four values, matching
        /// the count of 4 given to lua_pcall.
        /// </summary>
        public AssetBundleLoader __Gen_Delegate_Imp122(object p0, object p1, LoaderMode p2, bool p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            // The LoaderMode enum has its own push helper on the translator instead of going
            // through PushAny.
            translator.PushLoaderMode(L, p2);
            LuaAPI.lua_pushboolean(L, p3);
            int status = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            AssetBundleLoader result = (AssetBundleLoader)translator.GetObject(L, errFunc + 1, typeof(AssetBundleLoader));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Only booleans cross the boundary here, so the translator is never fetched. Both the
        /// argument push and the result read use the raw API.
        /// </summary>
        public bool __Gen_Delegate_Imp123(bool p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.lua_pushboolean(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Follows Lua truthiness: nil or false gives false and any other value gives true. A
            // Lua function that returns nothing is padded with nil and so yields false.
            bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The single return must convert to a string array. The translator performs that
        /// conversion from the value at errFunc + 1.
        /// </summary>
        public string[] __Gen_Delegate_Imp124(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            string[] result = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Returns an IEnumerator that the Lua function produces from two objects and a LoaderMode.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp125(object p0, object p1, LoaderMode p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushLoaderMode(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The enumerator is whatever object the translator builds from the Lua return. This
            // method only casts it and does not start iterating it.
            IEnumerator result = (IEnumerator)translator.GetObject(L, errFunc + 1, typeof(IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Takes six fixed arguments in declaration order: two objects, the two loader enums, then
        /// two booleans. That gives the 6 passed to lua_pcall.
        /// </summary>
        public AssetFileLoader __Gen_Delegate_Imp126(object p0, object p1, LoaderMode p2, LoaderLocation p3, bool p4, bool p5)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushLoaderMode(L, p2);
            // LoaderLocation, like LoaderMode, is pushed through its own translator helper.
            translator.PushLoaderLocation(L, p3);
            LuaAPI.lua_pushboolean(L, p4);
            LuaAPI.lua_pushboolean(L, p5);
            int status = LuaAPI.lua_pcall(L, 6, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            AssetFileLoader result = (AssetFileLoader)translator.GetObject(L, errFunc + 1, typeof(AssetFileLoader));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The first argument is a LoadFileType, so the Lua function receives it before the two
        /// objects. The trailing array is spread after the six fixed values.
        /// </summary>
        public AssetFileLoader __Gen_Delegate_Imp127(LoadFileType p0, object p1, object p2, LoaderMode p3, LoaderLocation p4, bool p5, object[] p6)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushLoadFileType(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushLoaderMode(L, p3);
            translator.PushLoaderLocation(L, p4);
            LuaAPI.lua_pushboolean(L, p5);
            if (p6 != null)
            {
                for (int i = 0; i < p6.Length; i++)
                {
                    translator.PushAny(L, p6[i]);
                }
            }
            // Six fixed values plus the array length: if p6 holds two elements, the Lua function
            // receives 8 arguments, and a null array gives 6.
            int status = LuaAPI.lua_pcall(L, 6 + (p6 == null ? 0 : p6.Length), 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            AssetFileLoader result = (AssetFileLoader)translator.GetObject(L, errFunc + 1, typeof(AssetFileLoader));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Takes seven fixed arguments, with the last object pushed after the boolean. Unlike the
        /// variadic methods, p6 is a single value and is pushed as one argument.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp128(object p0, object p1, LoaderMode p2, LoaderLocation p3, LoadFileType p4, bool p5, object p6)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushLoaderMode(L, p2);
            translator.PushLoaderLocation(L, p3);
            translator.PushLoadFileType(L, p4);
            LuaAPI.lua_pushboolean(L, p5);
            translator.PushAny(L, p6);
            int status = LuaAPI.lua_pcall(L, 7, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            IEnumerator result = (IEnumerator)translator.GetObject(L, errFunc + 1, typeof(IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// lua_tobytes reads the return straight from the stack into a byte array, bypassing the
        /// translator that was used for the argument.
        /// </summary>
        public byte[] __Gen_Delegate_Imp129(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            byte[] result = LuaAPI.lua_tobytes(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Pushes five objects in order and requests no result, so after the call the stack holds
        /// only the handler.
        /// </summary>
        public void __Gen_Delegate_Imp130(object p0, object p1, object p2, object p3, object p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            translator.PushAny(L, p4);
            int status = LuaAPI.lua_pcall(L, 5, 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Four fixed values, one object and three enums, come before the spread array elements. An
        /// OriginLoader is read back from the single result.
        /// </summary>
        public OriginLoader __Gen_Delegate_Imp131(object p0, LoaderMode p1, LoaderLocation p2, LoadFileType p3, object[] p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushLoaderMode(L, p1);
            translator.PushLoaderLocation(L, p2);
            translator.PushLoadFileType(L, p3);
            if (p4 != null)
            {
                for (int i = 0; i < p4.Length; i++)
                {
                    translator.PushAny(L, p4[i]);
                }
            }
            // If p4 has length 3, this passes 4 + 3 = 7. A null or empty array passes 4.
            int status = LuaAPI.lua_pcall(L, 4 + (p4 == null ? 0 : p4.Length), 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            OriginLoader result = (OriginLoader)translator.GetObject(L, errFunc + 1, typeof(OriginLoader));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Uses the same argument prefix as the six-argument loader variant but without the
        /// booleans, and returns the result as an IEnumerator.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp132(object p0, object p1, LoaderMode p2, LoaderLocation p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushLoaderMode(L, p2);
            translator.PushLoaderLocation(L, p3);
            int status = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            IEnumerator result = (IEnumerator)translator.GetObject(L, errFunc + 1, typeof(IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two objects go in and one untyped object comes out. The result is returned as the
        /// translator converts it, with no cast.
        /// </summary>
        public object __Gen_Delegate_Imp133(object p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            object result = translator.GetObject(L, errFunc + 1, typeof(object));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Takes no arguments, so lua_pcall is told zero and the function sits alone above the
        /// handler. The string result is read with the raw API, so the translator is not needed.
        /// </summary>
        public string __Gen_Delegate_Imp134()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            string result = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two objects, a LoaderLocation and two booleans make five arguments. The result is cast
        /// to AbstractResourceLoader.
        /// </summary>
        public AbstractResourceLoader __Gen_Delegate_Imp135(object p0, object p1, LoaderLocation p2, bool p3, bool p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushLoaderLocation(L, p2);
            LuaAPI.lua_pushboolean(L, p3);
            LuaAPI.lua_pushboolean(L, p4);
            int status = LuaAPI.lua_pcall(L, 5, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            AbstractResourceLoader result = (AbstractResourceLoader)translator.GetObject(L, errFunc + 1, typeof(AbstractResourceLoader));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Uses the same argument layout as the previous method, but the single return is cast to
        /// UnityEngine.Object.
        /// </summary>
        public UnityEngine.Object __Gen_Delegate_Imp136(object p0, object p1, LoaderLocation p2, bool p3, bool p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushLoaderLocation(L, p2);
            LuaAPI.lua_pushboolean(L, p3);
            LuaAPI.lua_pushboolean(L, p4);
            int status = LuaAPI.lua_pcall(L, 5, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            UnityEngine.Object result = (UnityEngine.Object)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// One object goes in and one UnityEngine.Object comes out, converted by the translator and
        /// then cast.
        /// </summary>
        public UnityEngine.Object __Gen_Delegate_Imp137(object p0)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            int status = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            UnityEngine.Object result = (UnityEngine.Object)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Three objects come before the LoaderLocation and two booleans, for six arguments in
        /// total.
        /// </summary>
        public UnityEngine.Object __Gen_Delegate_Imp138(object p0, object p1, object p2, LoaderLocation p3, bool p4, bool p5)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushLoaderLocation(L, p3);
            LuaAPI.lua_pushboolean(L, p4);
            LuaAPI.lua_pushboolean(L, p5);
            int status = LuaAPI.lua_pcall(L, 6, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            UnityEngine.Object result = (UnityEngine.Object)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// LoadFileType comes first, then two objects, a LoaderLocation and a boolean. That makes
        /// five fixed arguments with no trailing array.
        /// </summary>
        public AbstractResourceLoader __Gen_Delegate_Imp139(LoadFileType p0, object p1, object p2, LoaderLocation p3, bool p4)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushLoadFileType(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushLoaderLocation(L, p3);
            LuaAPI.lua_pushboolean(L, p4);
            int status = LuaAPI.lua_pcall(L, 5, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            AbstractResourceLoader result = (AbstractResourceLoader)translator.GetObject(L, errFunc + 1, typeof(AbstractResourceLoader));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Uses the same fixed prefix as the previous method, plus a trailing array whose elements
        /// become extra Lua arguments.
        /// </summary>
        public AbstractResourceLoader __Gen_Delegate_Imp140(LoadFileType p0, object p1, object p2, LoaderLocation p3, bool p4, object[] p5)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushLoadFileType(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushLoaderLocation(L, p3);
            LuaAPI.lua_pushboolean(L, p4);
            if (p5 != null)
            {
                for (int i = 0; i < p5.Length; i++)
                {
                    translator.PushAny(L, p5[i]);
                }
            }
            // Five fixed values plus the array length: an array of two gives 7 arguments and a
            // null array gives 5.
            int status = LuaAPI.lua_pcall(L, 5 + (p5 == null ? 0 : p5.Length), 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            AbstractResourceLoader result = (AbstractResourceLoader)translator.GetObject(L, errFunc + 1, typeof(AbstractResourceLoader));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The out string p2 is not sent to Lua. Only p0, p1 and p3 are pushed, so the Lua function
        /// receives three arguments in the order object, LoaderMode, LoaderLocation.
        /// </summary>
        public ResourcePathType __Gen_Delegate_Imp141(object p0, LoaderMode p1, out string p2, LoaderLocation p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushLoaderMode(L, p1);
            translator.PushLoaderLocation(L, p3);
            // Two results are requested. The first Lua return lands at errFunc + 1 and becomes the
            // method's return value, and the second lands at errFunc + 2 and fills the out
            // parameter. If errFunc is 5, they sit at 6 and 7.
            int status = LuaAPI.lua_pcall(L, 3, 2, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // lua_pcall pads missing returns with nil, so this slot exists even if the Lua
            // function returns one value. The out parameter has to be assigned before the method
            // returns.
            p2 = LuaAPI.lua_tostring(L, errFunc + 2);
            ResourcePathType result;
            // The typed Get overload fills the ResourcePathType from the first return value. Both
            // values are read before the settop below removes them.
            translator.Get(L, errFunc + 1, out result);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Follows the same pattern: the out string is taken from the second Lua return and the
        /// boolean result from the first.
        /// </summary>
        public bool __Gen_Delegate_Imp142(object p0, LoaderMode p1, out string p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushLoaderMode(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 2, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            p2 = LuaAPI.lua_tostring(L, errFunc + 2);
            // The first return follows Lua truthiness, so nil or a missing value gives false.
            bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The boolean p2 is pushed as the third argument, while the out parameter p3 again comes
        /// back as the second Lua return value.
        /// </summary>
        public bool __Gen_Delegate_Imp143(object p0, LoaderMode p1, bool p2, out string p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushLoaderMode(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 2, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            p3 = LuaAPI.lua_tostring(L, errFunc + 2);
            bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The cast boxes the DateTime and selects the object overload of Push, rather than any
        /// typed push.
        /// </summary>
        public void __Gen_Delegate_Imp144(object p0, object p1, DateTime p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.Push(L, (object)p2);
            int status = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaAPI.lua_settop(L, errFunc - 1);
        }

        /// <summary>
        /// Three objects and a boolean go in, and the single return is cast to WWWLoader.
        /// </summary>
        public WWWLoader __Gen_Delegate_Imp145(object p0, object p1, object p2, bool p3)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            LuaAPI.lua_pushboolean(L, p3);
            int status = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            WWWLoader result = (WWWLoader)translator.GetObject(L, errFunc + 1, typeof(WWWLoader));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// Two objects go in, and one IEnumerator comes out, read through the translator.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp146(object p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            IEnumerator result = (IEnumerator)translator.GetObject(L, errFunc + 1, typeof(IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// No arguments are pushed, but the translator is still fetched because converting the
        /// IEnumerator result needs it.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp147()
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            int status = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            IEnumerator result = (IEnumerator)translator.GetObject(L, errFunc + 1, typeof(IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The Lua return is converted by the translator and then cast to Master.
        /// </summary>
        public Master __Gen_Delegate_Imp148(object p0, object p1)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            int status = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            Master result = (Master)translator.GetObject(L, errFunc + 1, typeof(Master));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }

        /// <summary>
        /// The int is pushed with xlua_pushinteger, so it reaches Lua through the integer push
        /// rather than through PushAny.
        /// </summary>
        public Role __Gen_Delegate_Imp149(object p0, object p1, int p2)
        {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            int status = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (status != 0)
            {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result is cast to Role and, like every other result here, is read before the
            // stack is reset.
            Role result = (Role)translator.GetObject(L, errFunc + 1, typeof(Role));
            LuaAPI.lua_settop(L, errFunc - 1);
            return result;
        }
    }
}
