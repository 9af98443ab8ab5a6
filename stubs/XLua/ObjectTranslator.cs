// Replacement of the xLua runtime, written for this project, running on KeraLua: objects between C# and Lua.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// One per LuaEnv. A C# object lives in Lua as a userdata holding a slot number, with one metatable per type
    /// (built by the type's generated wrapper, else by reflection); the same object gives the same userdata.
    /// </summary>
    public partial class ObjectTranslator
    {
        const int REG = Native.LUA_REGISTRYINDEX;
        /// <summary>The light userdata a C# function returns first to report an error; also tags object metatables.</summary>
        internal static readonly IntPtr Mark = new IntPtr(0x584C5541);

        static readonly List<lua_CSFunction> functions = new List<lua_CSFunction>();
        static readonly Dictionary<lua_CSFunction, int> functionIds = new Dictionary<lua_CSFunction, int>();
        static readonly lua_CSFunction trampoline = Trampoline; // held here: native code keeps its pointer
        static readonly IntPtr trampolinePtr = Marshal.GetFunctionPointerForDelegate(trampoline);

        internal readonly LuaEnv luaEnv;
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> slotOf = new Dictionary<object, int>(new SlotComparer());
        readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly HashSet<Type> wrappersTried = new HashSet<Type>();
        internal int wrapRef, objIndexRef, objNewIndexRef, clsIndexRef, clsNewIndexRef;
        internal int getTableRef, setTableRef, getPathRef, tracebackRef, addSearcherRef, preloadRef, cacheRef;

        public ObjectTranslator(LuaEnv luaenv)
        {
            luaEnv = luaenv;
        }

        /// <summary>Runs the bootstrap chunk and keeps references to its helpers.</summary>
        internal void Init(IntPtr L)
        {
            byte[] chunk = System.Text.Encoding.UTF8.GetBytes(Bootstrap.Chunk);
            if (Native.LoadBuffer(L, chunk, "=xlua_bootstrap") != 0)
                throw new LuaException(Native.ToString(L, -1));
            Native.lua_pushlightuserdata(L, Mark);
            // Pushed raw: the chunk wraps it itself, since wrap is not referenced yet.
            PushRawFunction(L, ImportType);
            if (Native.PCall(L, 2, 1, 0) != 0)
                throw new LuaException(Native.ToString(L, -1));
            wrapRef = RefField(L, "wrap");
            objIndexRef = RefField(L, "obj_index");
            objNewIndexRef = RefField(L, "obj_newindex");
            clsIndexRef = RefField(L, "cls_index");
            clsNewIndexRef = RefField(L, "cls_newindex");
            getTableRef = RefField(L, "gettable");
            setTableRef = RefField(L, "settable");
            getPathRef = RefField(L, "getpath");
            tracebackRef = RefField(L, "traceback");
            addSearcherRef = RefField(L, "add_searcher");
            preloadRef = RefField(L, "preload");
            cacheRef = RefField(L, "cache");
            Native.lua_pop(L, 1);
        }

        static int RefField(IntPtr L, string name)
        {
            Native.PushString(L, name);
            Native.lua_rawget(L, -2);
            return Native.luaL_ref(L, REG);
        }

        #region C# functions handed to Lua

        /// <summary>The one native entry of every C# function: errors come back as (MARK, message).</summary>
        static int Trampoline(IntPtr L)
        {
            string error;
            try
            {
                LuaAPI.pendingError = null;
                int isnum;
                int n = functions[(int)Native.lua_tointegerx(L, Native.UpvalueIndex(1), out isnum)](L);
                if (n >= 0 && LuaAPI.pendingError == null) return n;
                error = LuaAPI.pendingError ?? "error in C# function";
            }
            catch (Exception e)
            {
                error = "c# exception:" + e;
            }
            LuaAPI.pendingError = null;
            Native.lua_pushlightuserdata(L, Mark);
            Native.PushString(L, error);
            return 2;
        }

        static void PushRawFunction(IntPtr L, lua_CSFunction f)
        {
            int id;
            if (!functionIds.TryGetValue(f, out id))
            {
                id = functions.Count;
                functions.Add(f);
                functionIds.Add(f, id);
            }
            Native.lua_pushinteger(L, id);
            Native.lua_pushcclosure(L, trampolinePtr, 1);
        }

        /// <summary>Pushes f as a Lua function that raises on the Lua side the errors f reports.</summary>
        internal void PushCSFunction(IntPtr L, lua_CSFunction f)
        {
            Native.lua_rawgeti(L, REG, wrapRef);
            PushRawFunction(L, f);
            Native.PCall(L, 1, 1, 0);
        }

        /// <summary>Calls the helper with the nargs values on top; leaves nresults; throws on a Lua error.</summary>
        internal void CallHelper(IntPtr L, int helperRef, int nargs, int nresults)
        {
            Native.lua_rawgeti(L, REG, helperRef);
            Native.lua_insert(L, -nargs - 1);
            if (Native.PCall(L, nargs, nresults, 0) != 0)
            {
                string msg = Native.ToString(L, -1);
                Native.lua_pop(L, 1);
                throw new LuaException(msg);
            }
        }

        #endregion

        #region Push

        public void Push(IntPtr L, object o)
        {
            PushAny(L, o);
        }

        public void PushAny(IntPtr L, object o)
        {
            switch (o)
            {
                case null: Native.lua_pushnil(L); break;
                case bool b: Native.lua_pushboolean(L, b ? 1 : 0); break;
                case string s: Native.PushString(L, s); break;
                case byte[] bytes: LuaAPI.lua_pushstring(L, bytes); break;
                case LuaBase lb: Native.lua_rawgeti(L, REG, lb.luaReference); break;
                case int i: Native.lua_pushinteger(L, i); break;
                case long l: Native.lua_pushinteger(L, l); break;
                case uint u: Native.lua_pushinteger(L, u); break;
                case ulong ul: Native.lua_pushinteger(L, unchecked((long)ul)); break;
                case short sh: Native.lua_pushinteger(L, sh); break;
                case ushort us: Native.lua_pushinteger(L, us); break;
                case byte by: Native.lua_pushinteger(L, by); break;
                case sbyte sb: Native.lua_pushinteger(L, sb); break;
                case char c: Native.lua_pushinteger(L, c); break;
                case float f: Native.lua_pushnumber(L, f); break;
                case double d: Native.lua_pushnumber(L, d); break;
                // A decimal is pushed as a double here, so digits beyond double precision are
                // lost. xLua has its own decimal push that keeps the value in a userdata.
                case decimal m: Native.lua_pushnumber(L, (double)m); break;
                default: PushObject(L, o); break;
            }
        }

        void PushObject(IntPtr L, object o)
        {
            Type type = o.GetType();
            bool cached = !type.IsValueType || type.IsEnum;
            int slot;
            if (cached && slotOf.TryGetValue(o, out slot))
            {
                Native.lua_rawgeti(L, REG, cacheRef);
                if (Native.lua_rawgeti(L, -1, slot) == (int)LuaTypes.LUA_TUSERDATA)
                {
                    Native.lua_insert(L, -2);
                    Native.lua_pop(L, 1);
                    return;
                }
                Native.lua_pop(L, 2); // collected, its __gc not run yet: the slot gets a new userdata
            }
            else
            {
                slot = freeSlots.Count > 0 ? freeSlots.Pop() : objects.Count;
                if (slot == objects.Count) objects.Add(o); else objects[slot] = o;
                if (cached) slotOf[o] = slot;
            }
            IntPtr ud = Native.lua_newuserdatauv(L, (UIntPtr)4, 0);
            Marshal.WriteInt32(ud, slot);
            PushMeta(L, type);
            Native.lua_setmetatable(L, -2);
            if (cached)
            {
                Native.lua_rawgeti(L, REG, cacheRef);
                Native.lua_pushvalue(L, -2);
                Native.lua_rawseti(L, -2, slot);
                Native.lua_pop(L, 1);
            }
        }

        bool TryGetSlot(IntPtr L, int idx, out int slot)
        {
            slot = -1;
            if (Native.lua_type(L, idx) != (int)LuaTypes.LUA_TUSERDATA || Native.lua_getmetatable(L, idx) == 0) return false;
            Native.lua_pushlightuserdata(L, Mark);
            Native.lua_rawget(L, -2);
            bool ours = Native.lua_toboolean(L, -1) != 0;
            Native.lua_pop(L, 2);
            if (ours) slot = Marshal.ReadInt32(Native.lua_touserdata(L, idx));
            return ours;
        }

        public object FastGetCSObj(IntPtr L, int idx)
        {
            int slot;
            return TryGetSlot(L, idx, out slot) ? objects[slot] : null;
        }

        int Collect(IntPtr L)
        {
            int slot = Marshal.ReadInt32(Native.lua_touserdata(L, 1));
            Native.lua_rawgeti(L, REG, cacheRef);
            bool replaced = Native.lua_rawgeti(L, -1, slot) != (int)LuaTypes.LUA_TNIL;
            Native.lua_pop(L, 2);
            if (replaced) return 0;
            object o = objects[slot];
            int owner;
            if (o != null && slotOf.TryGetValue(o, out owner) && owner == slot) slotOf.Remove(o);
            objects[slot] = null;
            freeSlots.Push(slot);
            return 0;
        }

        int ObjectToString(IntPtr L)
        {
            object o = FastGetCSObj(L, 1);
            Native.PushString(L, o == null ? "null" : o.ToString());
            return 1;
        }

        /// <summary>Same slot for the same reference; for enums, for the same value.</summary>
        sealed class SlotComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a.GetType().IsEnum ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o.GetType().IsEnum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        #endregion

        #region Type metatables and class tables

        /// <summary>Runs the type's generated wrapper once, if it has one.</summary>
        void LoadWrapper(IntPtr L, Type type)
        {
            if (!wrappersTried.Add(type) || type.FullName == null) return;
            Assembly asm = typeof(ObjectTranslator).Assembly;
            // This finds a generated wrapper by its class name under XLua.CSObjectWrap, with the
            // full type name's dots and plus signs removed, else the short name. In xLua, the
            // generated registration code hands each wrapper's __Register to the translator
            // through DelayWrapLoader.
            Type wrap = asm.GetType("XLua.CSObjectWrap." + type.FullName.Replace("+", "").Replace(".", "") + "Wrap")
                     ?? asm.GetType("XLua.CSObjectWrap." + type.Name + "Wrap");
            MethodInfo register = wrap == null ? null : wrap.GetMethod("__Register", BindingFlags.Public | BindingFlags.Static);
            if (register == null) return;
            int top = Native.lua_gettop(L);
            try { register.Invoke(null, new object[] { L }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            finally { Native.lua_settop(L, top); }
        }

        /// <summary>Pushes the metatable of the type's objects.</summary>
        internal void PushMeta(IntPtr L, Type type)
        {
            int r;
            if (!metaRefs.TryGetValue(type, out r))
            {
                LoadWrapper(L, type);
                if (!metaRefs.TryGetValue(type, out r)) r = metaRefs[type] = ReflectionMeta(L, type);
            }
            Native.lua_rawgeti(L, REG, r);
        }

        /// <summary>Pushes the class table of the type (what CS.Namespace.Name holds).</summary>
        internal void PushClass(IntPtr L, Type type)
        {
            int r;
            if (!classRefs.TryGetValue(type, out r))
            {
                LoadWrapper(L, type);
                if (!classRefs.TryGetValue(type, out r)) r = classRefs[type] = ReflectionClass(L, type);
            }
            Native.lua_rawgeti(L, REG, r);
        }

        void SetField(IntPtr L, int table, string name)
        {
            Native.PushString(L, name);
            Native.lua_insert(L, -2);
            Native.lua_rawset(L, table);
        }

        /// <summary>Completes a metatable at meta: collection, tostring and the tag that marks our userdata.</summary>
        void FinishMeta(IntPtr L, int meta)
        {
            PushCSFunction(L, Collect);
            SetField(L, meta, "__gc");
            PushCSFunction(L, ObjectToString);
            SetField(L, meta, "__tostring");
            Native.lua_pushlightuserdata(L, Mark);
            Native.lua_pushboolean(L, 1);
            Native.lua_rawset(L, meta);
        }

        void PushBaseField(IntPtr L, Type baseType, string name)
        {
            if (baseType == null) { Native.lua_pushnil(L); return; }
            PushMeta(L, baseType);
            Native.PushString(L, name);
            Native.lua_rawget(L, -2);
            Native.lua_insert(L, -2);
            Native.lua_pop(L, 1);
        }

        /// <summary>
        /// Utils.EndObjectRegister: meta, methods, getters, setters are on top. Lookups go to the wrapper's methods and
        /// getters, then the base type's metatable, then reflection on the type; writes to setters, then reflection.
        /// </summary>
        internal void EndObjectMeta(IntPtr L, Type type)
        {
            int top = Native.lua_gettop(L), meta = top - 3;
            Native.lua_rawgeti(L, REG, objIndexRef);
            Native.lua_pushvalue(L, top - 2);
            Native.lua_pushvalue(L, top - 1);
            PushBaseField(L, type.BaseType, "__index");
            PushCSFunction(L, InstanceIndex(type));
            Native.PCall(L, 4, 1, 0);
            SetField(L, meta, "__index");
            Native.lua_rawgeti(L, REG, objNewIndexRef);
            Native.lua_pushvalue(L, top);
            PushCSFunction(L, InstanceNewIndex(type));
            Native.PCall(L, 2, 1, 0);
            SetField(L, meta, "__newindex");
            FinishMeta(L, meta);
            Native.lua_pushvalue(L, meta);
            metaRefs[type] = Native.luaL_ref(L, REG);
            Native.lua_settop(L, top - 4);
        }

        /// <summary>Utils.BeginClassRegister: pushes class table, its metatable, static getters and setters.</summary>
        internal void BeginClassTable(IntPtr L, Type type, lua_CSFunction creator)
        {
            Native.lua_createtable(L, 0, 0);
            Native.lua_createtable(L, 0, 0);
            if (creator != null)
            {
                PushCSFunction(L, creator);
                SetField(L, Native.lua_gettop(L) - 1, "__call");
            }
            Native.lua_createtable(L, 0, 0);
            Native.lua_createtable(L, 0, 0);
        }

        /// <summary>Utils.EndClassRegister: static getters and setters first, then reflection (statics, nested types).</summary>
        internal void EndClassTable(IntPtr L, Type type)
        {
            int top = Native.lua_gettop(L), cls = top - 3, meta = top - 2;
            Native.lua_rawgeti(L, REG, clsIndexRef);
            Native.lua_pushvalue(L, top - 1);
            PushCSFunction(L, StaticIndex(type));
            Native.PCall(L, 2, 1, 0);
            SetField(L, meta, "__index");
            Native.lua_rawgeti(L, REG, clsNewIndexRef);
            Native.lua_pushvalue(L, top);
            PushCSFunction(L, StaticNewIndex(type));
            Native.PCall(L, 2, 1, 0);
            SetField(L, meta, "__newindex");
            Native.lua_pushvalue(L, meta);
            Native.lua_setmetatable(L, cls);
            Native.lua_pushvalue(L, cls);
            classRefs[type] = Native.luaL_ref(L, REG);
            Native.lua_settop(L, top - 4);
        }

        int ReflectionMeta(IntPtr L, Type type)
        {
            Native.lua_createtable(L, 0, 4);
            int meta = Native.lua_gettop(L);
            PushCSFunction(L, InstanceIndex(type));
            SetField(L, meta, "__index");
            PushCSFunction(L, InstanceNewIndex(type));
            SetField(L, meta, "__newindex");
            FinishMeta(L, meta);
            return Native.luaL_ref(L, REG);
        }

        int ReflectionClass(IntPtr L, Type type)
        {
            Native.lua_createtable(L, 0, 1);
            int cls = Native.lua_gettop(L);
            PushAny(L, type);
            SetField(L, cls, "UnderlyingSystemType");
            Native.lua_createtable(L, 0, 3);
            int meta = cls + 1;
            PushCSFunction(L, StaticIndex(type));
            SetField(L, meta, "__index");
            PushCSFunction(L, StaticNewIndex(type));
            SetField(L, meta, "__newindex");
            PushCSFunction(L, Constructor(type));
            SetField(L, meta, "__call");
            Native.lua_setmetatable(L, cls);
            return Native.luaL_ref(L, REG);
        }

        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

        /// <summary>CS.a.b.C: the class table of the type named a.b.C, or nil (then a namespace table is made).</summary>
        int ImportType(IntPtr L)
        {
            string name = Native.ToString(L, 1);
            Type type;
            if (!typesByName.TryGetValue(name, out type))
            {
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                    if ((type = asm.GetType(name)) != null) break;
                typesByName[name] = type;
            }
            if (type == null) Native.lua_pushnil(L);
            else PushClass(L, type);
            return 1;
        }

        #endregion
    }
}
