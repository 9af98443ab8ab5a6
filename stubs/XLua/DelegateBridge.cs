// Replacement of the xLua runtime, written for this project, running on KeraLua: a Lua function as a C# delegate.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// The other parts of this class are the generated DelegatesGensBridge.cs files. A delegate type is served by a
    /// generated __Gen_Delegate_ImpN of the same signature (a reference-type parameter may be object there),
    /// else by an adapter that passes the arguments to the Lua function.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        static readonly Dictionary<Type, MethodInfo> generated = new Dictionary<Type, MethodInfo>();
        static readonly MethodInfo invokeLua = typeof(DelegateBridge).GetMethod("InvokeLua", BindingFlags.NonPublic | BindingFlags.Instance);

        public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv) { }

        /// <summary>
        /// xLua's generated GetDelegateByType takes only the delegate types it was generated for
        /// and throws for any other. This one lets a generated method with a matching Invoke
        /// signature serve any type, and falls back to a compiled adapter.
        /// </summary>
        public Delegate GetDelegateByType(Type type)
        {
            MethodInfo invoke = type.GetMethod("Invoke");
            MethodInfo imp;
            if (!generated.TryGetValue(type, out imp)) generated[type] = imp = FindGenerated(invoke);
            return imp != null ? Delegate.CreateDelegate(type, this, imp) : Adapter(type, invoke);
        }

        static MethodInfo FindGenerated(MethodInfo invoke)
        {
            ParameterInfo[] ps = invoke.GetParameters();
            MethodInfo best = null;
            int bestScore = -1;
            foreach (MethodInfo m in typeof(DelegateBridge).GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!m.Name.StartsWith("__Gen_Delegate_Imp") || m.ReturnType != invoke.ReturnType) continue;
                ParameterInfo[] mps = m.GetParameters();
                if (mps.Length != ps.Length) continue;
                int score = 0;
                for (int i = 0; i < ps.Length && score >= 0; i++)
                {
                    Type want = ps[i].ParameterType, have = mps[i].ParameterType;
                    if (ps[i].IsOut != mps[i].IsOut) score = -1;
                    else if (want == have) score++;
                    else if (have != typeof(object) || want.IsValueType || want.IsByRef) score = -1;
                }
                if (score > bestScore) { best = m; bestScore = score; }
            }
            return best;
        }

        Delegate Adapter(Type type, MethodInfo invoke)
        {
            ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(this), invokeLua,
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))),
                Expression.Constant(invoke.ReturnType, typeof(Type)));
            Expression body = invoke.ReturnType == typeof(void) ? call : Expression.Convert(call, invoke.ReturnType);
            return Expression.Lambda(type, body, ps).Compile();
        }

        object InvokeLua(object[] args, Type returnType)
        {
            IntPtr L = luaEnv.rawL;
            ObjectTranslator translator = luaEnv.translator;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            try
            {
                LuaAPI.lua_getref(L, luaReference);
                foreach (object arg in args) translator.PushAny(L, arg);
                bool hasResult = returnType != typeof(void);
                if (LuaAPI.lua_pcall(L, args.Length, hasResult ? 1 : 0, errFunc) != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                return hasResult ? translator.GetObject(L, errFunc + 1, returnType) : null;
            }
            finally
            {
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
    }
}
