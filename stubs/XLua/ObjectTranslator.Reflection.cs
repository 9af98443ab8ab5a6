// Replacement of the xLua runtime, written for this project, running on KeraLua: types without a generated wrapper, by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class ObjectTranslator
    {
        const BindingFlags InstanceFlags = BindingFlags.Public | BindingFlags.Instance;
        const BindingFlags StaticFlags = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        readonly Dictionary<string, lua_CSFunction> reflectionFunctions = new Dictionary<string, lua_CSFunction>();

        lua_CSFunction Cached(Type type, string what, Func<lua_CSFunction> make)
        {
            string key = type.AssemblyQualifiedName + "|" + what;
            lua_CSFunction f;
            if (!reflectionFunctions.TryGetValue(key, out f)) reflectionFunctions[key] = f = make();
            return f;
        }

        lua_CSFunction InstanceIndex(Type type)
        {
            return Cached(type, "index", () => L =>
            {
                object o = FastGetCSObj(L, 1);
                IList list = o as IList;
                if (list != null && Native.lua_type(L, 2) == (int)LuaTypes.LUA_TNUMBER)
                {
                    PushAny(L, list[(int)LuaAPI.ToInt64(L, 2)]);
                    return 1;
                }
                return PushMember(L, type, o, Native.ToString(L, 2), InstanceFlags);
            });
        }

        lua_CSFunction InstanceNewIndex(Type type)
        {
            return Cached(type, "newindex", () => L => SetMember(L, type, FastGetCSObj(L, 1), Native.ToString(L, 2), InstanceFlags));
        }

        lua_CSFunction StaticIndex(Type type)
        {
            return Cached(type, "sindex", () => L => PushMember(L, type, null, Native.ToString(L, 2), StaticFlags));
        }

        lua_CSFunction StaticNewIndex(Type type)
        {
            return Cached(type, "snewindex", () => L => SetMember(L, type, null, Native.ToString(L, 2), StaticFlags));
        }

        lua_CSFunction Constructor(Type type)
        {
            return Cached(type, "ctor", () => L =>
            {
                if (type.IsValueType && Native.lua_gettop(L) == 1)
                {
                    PushAny(L, Activator.CreateInstance(type));
                    return 1;
                }
                return Invoke(L, type.GetConstructors(), null, 2, type.Name + " constructor");
            });
        }

        lua_CSFunction MethodGroup(Type type, string name, BindingFlags flags)
        {
            bool isStatic = (flags & BindingFlags.Static) != 0;
            return Cached(type, (isStatic ? "s:" : "m:") + name, () =>
            {
                MethodBase[] methods = type.GetMethods(flags).Where(m => m.Name == name && !m.IsGenericMethodDefinition).ToArray();
                return L => Invoke(L, methods, isStatic ? null : FastGetCSObj(L, 1), isStatic ? 1 : 2, name);
            });
        }

        int PushMember(IntPtr L, Type type, object o, string name, BindingFlags flags)
        {
            if (name == null) { Native.lua_pushnil(L); return 1; }
            FieldInfo field = type.GetField(name, flags);
            if (field != null) { PushAny(L, field.GetValue(o)); return 1; }
            PropertyInfo prop = FindProperty(type, name, flags);
            if (prop != null) { PushAny(L, prop.GetValue(o, null)); return 1; }
            if (type.GetMethods(flags).Any(m => m.Name == name))
            {
                PushCSFunction(L, MethodGroup(type, name, flags));
                return 1;
            }
            Type nested = (flags & BindingFlags.Static) != 0 ? type.GetNestedType(name, BindingFlags.Public) : null;
            if (nested != null) PushClass(L, nested);
            else Native.lua_pushnil(L);
            return 1;
        }

        int SetMember(IntPtr L, Type type, object o, string name, BindingFlags flags)
        {
            FieldInfo field = name == null ? null : type.GetField(name, flags);
            if (field != null) { field.SetValue(o, GetObject(L, 3, field.FieldType)); return 0; }
            PropertyInfo prop = name == null ? null : FindProperty(type, name, flags);
            if (prop != null && prop.CanWrite) { prop.SetValue(o, GetObject(L, 3, prop.PropertyType), null); return 0; }
            return LuaAPI.luaL_error(L, "no writable member " + name + " in " + type.FullName);
        }

        static PropertyInfo FindProperty(Type type, string name, BindingFlags flags)
        {
            return type.GetProperties(flags).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
        }

        /// <summary>
        /// Calls the first overload whose parameters take the Lua arguments from start on; a first pass wants
        /// Lua integers for int/long and Lua floats for double/float, a second pass takes any numeric parameter.
        /// As in xLua, `out` parameters take no Lua argument, a `params` array takes the remaining ones, and the
        /// values of `out`/`ref` parameters are returned after the result.
        /// </summary>
        int Invoke(IntPtr L, MethodBase[] candidates, object target, int start, string name)
        {
            int count = Native.lua_gettop(L) - start + 1;
            MethodBase m = candidates.FirstOrDefault(c => Matches(L, c.GetParameters(), start, count, true))
                        ?? candidates.FirstOrDefault(c => Matches(L, c.GetParameters(), start, count, false));
            if (m != null)
            {
                ParameterInfo[] ps = m.GetParameters();
                object[] args = new object[ps.Length];
                int idx = start;
                for (int i = 0; i < ps.Length; i++)
                {
                    Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
                    if (ps[i].IsOut) args[i] = t.IsValueType ? Activator.CreateInstance(t) : null;
                    else if (IsParams(ps, i))
                    {
                        Array rest = Array.CreateInstance(t.GetElementType(), Math.Max(0, start + count - idx));
                        for (int j = 0; j < rest.Length; j++) rest.SetValue(GetObject(L, idx++, t.GetElementType()), j);
                        args[i] = rest;
                    }
                    else args[i] = idx < start + count ? GetObject(L, idx++, t) : ps[i].DefaultValue;
                }
                object result;
                try
                {
                    result = m is ConstructorInfo ctor ? ctor.Invoke(args) : m.Invoke(target, args);
                }
                catch (TargetInvocationException e)
                {
                    return LuaAPI.luaL_error(L, "c# exception:" + e.InnerException);
                }
                MethodInfo method = m as MethodInfo;
                int pushed = 0;
                if (method == null || method.ReturnType != typeof(void)) { PushAny(L, result); pushed++; }
                for (int i = 0; i < ps.Length; i++)
                    if (ps[i].ParameterType.IsByRef) { PushAny(L, args[i]); pushed++; }
                return pushed;
            }
            return LuaAPI.luaL_error(L, "invalid arguments to " + name);
        }

        static bool IsParams(ParameterInfo[] ps, int i)
        {
            return i == ps.Length - 1 && ps[i].IsDefined(typeof(ParamArrayAttribute), false);
        }

        bool Matches(IntPtr L, ParameterInfo[] ps, int start, int count, bool strict)
        {
            int idx = start, end = start + count;
            for (int i = 0; i < ps.Length; i++)
            {
                Type t = ps[i].ParameterType;
                if (ps[i].IsOut) continue;
                if (t.IsByRef) t = t.GetElementType();
                if (IsParams(ps, i))
                {
                    for (; idx < end; idx++) if (!Accepts(L, idx, t.GetElementType(), strict)) return false;
                    return true;
                }
                if (idx >= end) { if (!ps[i].IsOptional) return false; }
                else if (!Accepts(L, idx++, t, strict)) return false;
            }
            return idx >= end;
        }

        bool Accepts(IntPtr L, int idx, Type t, bool strict)
        {
            if (!Assignable(L, idx, t)) return false;
            if (strict && Native.lua_type(L, idx) == (int)LuaTypes.LUA_TNUMBER)
            {
                Type u = Nullable.GetUnderlyingType(t) ?? t;
                bool integer = Native.lua_isinteger(L, idx) != 0;
                if (integer ? !(u == typeof(int) || u == typeof(long) || u.IsEnum) : !(u == typeof(double) || u == typeof(float))) return false;
            }
            return true;
        }
    }
}
