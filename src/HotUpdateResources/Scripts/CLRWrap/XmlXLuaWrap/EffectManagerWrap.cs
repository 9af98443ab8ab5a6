/*
 * Exposes EffectManager to Lua through xLua. __Register fills the instance method table with six
 * static callbacks and builds a class table whose constructor is __CreateInstance. Each callback
 * looks up the ObjectTranslator for the Lua state, casts stack slot 1 to the EffectManager
 * receiving the call, and reads the remaining arguments from slots 2 upward. Overloaded methods
 * are chosen by testing the argument count and the Lua type of each slot, top to bottom, with the
 * first match winning; shorter calls get fixed trailing defaults. Results are pushed back onto the
 * Lua stack, and C# exceptions are turned into Lua errors.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state; all the work is done by the static callbacks that __Register hands to xLua.
    /// </summary>
    public class EffectManagerWrap
    {
        public EffectManagerWrap()
            : base()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            // Every callback looks up the translator from the Lua state pointer it receives, so
            // the same code serves any Lua state registered with the pool.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 6 is the number of instance method slots and matches the six RegisterFunc calls
            // that follow; adding or removing a method means changing this count too.
            Utils.BeginObjectRegister(typeof(EffectManager), L, translator, 0, 6, 0, 0, -1);
            // Index -3 is the method table that BeginObjectRegister leaves on the stack, so these
            // calls must stay between Begin and EndObjectRegister.
            Utils.RegisterFunc(L, -3, "PlayEffect", _m_PlayEffect);
            Utils.RegisterFunc(L, -3, "PlayRoleEffect", _m_PlayRoleEffect);
            Utils.RegisterFunc(L, -3, "PlayAllAnimation", _m_PlayAllAnimation);
            Utils.RegisterFunc(L, -3, "StopEffect", _m_StopEffect);
            Utils.RegisterFunc(L, -3, "ReleaseAll", _m_ReleaseAll);
            Utils.RegisterFunc(L, -3, "XLUA", _m_XLUA);
            // The null arguments mean no custom index or newindex handlers are installed, so Lua
            // only sees the six registered methods on an instance.
            Utils.EndObjectRegister(typeof(EffectManager), L, translator, null, null, null,
                null, null);
            // __CreateInstance becomes the constructor, and the 1 is the class-field count,
            // matching the single RegisterObject call below.
            Utils.BeginClassRegister(typeof(EffectManager), L, __CreateInstance, 1, 0, 0);
            // Index -4 is the class field table set up by BeginClassRegister, so Lua code can read
            // EffectManager.UnderlyingSystemType to get the System.Type.
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(EffectManager));
            Utils.EndClassRegister(typeof(EffectManager), L, translator);
        }
        /// <summary>
        /// Marks the static method as a native lua_CSFunction callback, which AOT builds such as
        /// IL2CPP need in order to call it from the Lua runtime.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Calling the class table puts the class itself in slot 1, so a top of 1 means the
                // constructor was called with no arguments; any other count falls through to the
                // error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    EffectManager obj = new EffectManager();
                    translator.Push(L, obj);
                    // Returning 1 tells Lua that one value, the new object, is on the stack.
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // A constructor exception is reported to Lua as an error that carries the
                // exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EffectManager constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver of a colon call such as em:PlayEffect(...), so every argument
            // index below starts at 2.
            EffectManager gen_to_be_invoked = (EffectManager)translator.FastGetCSObj(L, 1);
            // The count includes the receiver, so em:PlayEffect("fx", pos, 1, 2) gives 5, not 4.
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // This is the only overload with no return value; it needs a Vector3 in slot 3 and
                // numbers in slots 4 and 5. Slot 2 may be nil or a string in every branch. A
                // second 5-count branch for Vector3 further down needs a Quaternion in slot 4, so
                // a number there lands here.
                if (gen_param_count == 5 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Vector3>(L, 3) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Vector3 _pos;translator.Get(L, 3, out _pos);
                    // lua_tonumber yields a double, which is narrowed to float for the C#
                    // parameter.
                    float _scale = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    float _iDuration = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    
                    gen_to_be_invoked.PlayEffect( _effectName, _pos, _scale, _iDuration );
                    
                    
                    
                    // Returning 0 means nothing is pushed, so the Lua call yields no values.
                    return 0;
                }
                // Full Transform overload with eight slots. Boolean slots must hold real Lua
                // booleans, because a nil fails the LUA_TBOOLEAN test and moves the call on to
                // later branches or to the final error. This branch is tested before the 8-count
                // Vector3/Quaternion branch; which one runs depends on the type in slot 3.
                if (gen_param_count == 8 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Transform>(L, 3) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<VoidCallback>(L, 6) && LuaDLL.Lua.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TNUMBER)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    float _scale = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    bool _isPointer = LuaDLL.Lua.lua_toboolean(L, 5);
                    // Slot 6 must hold something the translator can turn into a VoidCallback, such
                    // as a Lua function.
                    VoidCallback _effectEvent = translator.GetDelegate<VoidCallback>(L, 6);
                    bool _isOnAnimEnd = LuaDLL.Lua.lua_toboolean(L, 7);
                    int _index = LuaDLL.Lua.xlua_tointeger(L, 8);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _roleTrans, _scale, _isPointer, _effectEvent, _isOnAnimEnd, _index );
                        // The returned Transform is pushed as the single Lua result.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Seven slots: same as the full form, but index is fixed at 1.
                if (gen_param_count == 7 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Transform>(L, 3) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<VoidCallback>(L, 6) && LuaDLL.Lua.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    float _scale = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    bool _isPointer = LuaDLL.Lua.lua_toboolean(L, 5);
                    VoidCallback _effectEvent = translator.GetDelegate<VoidCallback>(L, 6);
                    bool _isOnAnimEnd = LuaDLL.Lua.lua_toboolean(L, 7);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _roleTrans, _scale, _isPointer, _effectEvent, _isOnAnimEnd, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Six slots: isOnAnimEnd defaults to true and index to 1.
                if (gen_param_count == 6 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Transform>(L, 3) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<VoidCallback>(L, 6))
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    float _scale = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    bool _isPointer = LuaDLL.Lua.lua_toboolean(L, 5);
                    VoidCallback _effectEvent = translator.GetDelegate<VoidCallback>(L, 6);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _roleTrans, _scale, _isPointer, _effectEvent, true, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Five slots with a Transform in slot 3 and a boolean in slot 5: the callback is
                // null. The earlier 5-count branch is skipped here because slot 3 is not a
                // Vector3.
                if (gen_param_count == 5 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Transform>(L, 3) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    float _scale = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    bool _isPointer = LuaDLL.Lua.lua_toboolean(L, 5);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _roleTrans, _scale, _isPointer, null, true, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Four slots: isPointer defaults to false. This runs before the 4-count
                // Vector3/Quaternion branch, and slot 3 decides between them.
                if (gen_param_count == 4 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Transform>(L, 3) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    float _scale = (float)LuaDLL.Lua.lua_tonumber(L, 4);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _roleTrans, _scale, false, null, true, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Smallest Transform form. For example, em:PlayEffect("fx", trans) gives a count
                // of 3 and calls PlayEffect("fx", trans, 0.0f, false, null, true, 1).
                if (gen_param_count == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Transform>(L, 3))
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _roleTrans, 0.0f, false, null, true, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Nine slots: the Vector3/Quaternion overload with every argument given, including
                // the material index in slot 9.
                if (gen_param_count == 9 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Vector3>(L, 3) && translator.Assignable<UnityEngine.Quaternion>(L, 4) && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<VoidCallback>(L, 7) && LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TNUMBER)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Vector3 _pos;translator.Get(L, 3, out _pos);
                    UnityEngine.Quaternion _qDir;translator.Get(L, 4, out _qDir);
                    float _iDuration = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    bool _bloop = LuaDLL.Lua.lua_toboolean(L, 6);
                    VoidCallback _effectEvent = translator.GetDelegate<VoidCallback>(L, 7);
                    bool _bAutoRemove = LuaDLL.Lua.lua_toboolean(L, 8);
                    // xlua_tointeger converts the Lua number in slot 9 to an int for the material
                    // index.
                    int _iMaterialIndex = LuaDLL.Lua.xlua_tointeger(L, 9);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _pos, _qDir, _iDuration, _bloop, _effectEvent, _bAutoRemove, _iMaterialIndex );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Eight slots with a Quaternion in slot 4: the material index defaults to 1.
                if (gen_param_count == 8 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Vector3>(L, 3) && translator.Assignable<UnityEngine.Quaternion>(L, 4) && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<VoidCallback>(L, 7) && LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Vector3 _pos;translator.Get(L, 3, out _pos);
                    UnityEngine.Quaternion _qDir;translator.Get(L, 4, out _qDir);
                    float _iDuration = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    bool _bloop = LuaDLL.Lua.lua_toboolean(L, 6);
                    VoidCallback _effectEvent = translator.GetDelegate<VoidCallback>(L, 7);
                    bool _bAutoRemove = LuaDLL.Lua.lua_toboolean(L, 8);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _pos, _qDir, _iDuration, _bloop, _effectEvent, _bAutoRemove, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Seven slots: bAutoRemove defaults to true and the material index to 1.
                if (gen_param_count == 7 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Vector3>(L, 3) && translator.Assignable<UnityEngine.Quaternion>(L, 4) && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN && translator.Assignable<VoidCallback>(L, 7))
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Vector3 _pos;translator.Get(L, 3, out _pos);
                    UnityEngine.Quaternion _qDir;translator.Get(L, 4, out _qDir);
                    float _iDuration = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    bool _bloop = LuaDLL.Lua.lua_toboolean(L, 6);
                    VoidCallback _effectEvent = translator.GetDelegate<VoidCallback>(L, 7);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _pos, _qDir, _iDuration, _bloop, _effectEvent, true, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Six slots: no callback is passed (null).
                if (gen_param_count == 6 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Vector3>(L, 3) && translator.Assignable<UnityEngine.Quaternion>(L, 4) && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Vector3 _pos;translator.Get(L, 3, out _pos);
                    UnityEngine.Quaternion _qDir;translator.Get(L, 4, out _qDir);
                    float _iDuration = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    bool _bloop = LuaDLL.Lua.lua_toboolean(L, 6);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _pos, _qDir, _iDuration, _bloop, null, true, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Five slots with a Quaternion in slot 4: bloop defaults to false.
                if (gen_param_count == 5 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Vector3>(L, 3) && translator.Assignable<UnityEngine.Quaternion>(L, 4) && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Vector3 _pos;translator.Get(L, 3, out _pos);
                    UnityEngine.Quaternion _qDir;translator.Get(L, 4, out _qDir);
                    float _iDuration = (float)LuaDLL.Lua.lua_tonumber(L, 5);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _pos, _qDir, _iDuration, false, null, true, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Smallest Vector3/Quaternion form. For example, em:PlayEffect("fx", pos, rot)
                // gives 4 and calls PlayEffect("fx", pos, rot, 0.0f, false, null, true, 1).
                if (gen_param_count == 4 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<UnityEngine.Vector3>(L, 3) && translator.Assignable<UnityEngine.Quaternion>(L, 4))
                {
                    string _effectName = LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.Vector3 _pos;translator.Get(L, 3, out _pos);
                    UnityEngine.Quaternion _qDir;translator.Get(L, 4, out _qDir);
                    
                        UnityEngine.Transform gen_ret = gen_to_be_invoked.PlayEffect( _effectName, _pos, _qDir, 0.0f, false, null, true, 1 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Any exception thrown by the reads or by PlayEffect becomes a Lua error with the
                // exception text, so the Lua caller can catch it with pcall.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no count and type combination matched, for example when a boolean slot
            // holds nil or slot 3 is neither a Transform nor a Vector3.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EffectManager.PlayEffect!");
            
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayRoleEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Same receiver handling as PlayEffect; role arguments start at slot 2.
            EffectManager gen_to_be_invoked = (EffectManager)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // The full form takes a Transform and then boolean, boolean, number, boolean.
                // Shorter calls drop arguments from the end, and each dropped one gets a fixed
                // default.
                if (gen_param_count == 6 && translator.Assignable<UnityEngine.Transform>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN)
                {
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    bool _playControllerAnim = LuaDLL.Lua.lua_toboolean(L, 3);
                    bool _playAnimClip = LuaDLL.Lua.lua_toboolean(L, 4);
                    int _index = LuaDLL.Lua.xlua_tointeger(L, 5);
                    bool _bIsRole = LuaDLL.Lua.lua_toboolean(L, 6);
                    
                    gen_to_be_invoked.PlayRoleEffect( _roleTrans, _playControllerAnim, _playAnimClip, _index, _bIsRole );
                    
                    
                    
                    return 0;
                }
                // Five slots: bIsRole defaults to false.
                if (gen_param_count == 5 && translator.Assignable<UnityEngine.Transform>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    bool _playControllerAnim = LuaDLL.Lua.lua_toboolean(L, 3);
                    bool _playAnimClip = LuaDLL.Lua.lua_toboolean(L, 4);
                    int _index = LuaDLL.Lua.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.PlayRoleEffect( _roleTrans, _playControllerAnim, _playAnimClip, _index, false );
                    
                    
                    
                    return 0;
                }
                // Four slots: the index defaults to 0, unlike the PlayEffect wrappers, which
                // default index to 1.
                if (gen_param_count == 4 && translator.Assignable<UnityEngine.Transform>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    bool _playControllerAnim = LuaDLL.Lua.lua_toboolean(L, 3);
                    bool _playAnimClip = LuaDLL.Lua.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.PlayRoleEffect( _roleTrans, _playControllerAnim, _playAnimClip, 0, false );
                    
                    
                    
                    return 0;
                }
                // Three slots: playAnimClip defaults to false.
                if (gen_param_count == 3 && translator.Assignable<UnityEngine.Transform>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    bool _playControllerAnim = LuaDLL.Lua.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.PlayRoleEffect( _roleTrans, _playControllerAnim, false, 0, false );
                    
                    
                    
                    return 0;
                }
                // Only the Transform is given. For example, em:PlayRoleEffect(t) calls
                // PlayRoleEffect(t, false, false, 0, false).
                if (gen_param_count == 2 && translator.Assignable<UnityEngine.Transform>(L, 2))
                {
                    UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    
                    gen_to_be_invoked.PlayRoleEffect( _roleTrans, false, false, 0, false );
                    
                    
                    
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is outside 2 to 6 or a slot has the wrong Lua type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to EffectManager.PlayRoleEffect!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayAllAnimation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Single overload, so there is no count or type dispatch. Slot 2 is read directly as a
            // Transform, and any extra Lua arguments are ignored.
            EffectManager gen_to_be_invoked = (EffectManager)translator.FastGetCSObj(L, 1);
            try {
                UnityEngine.Transform _roleTrans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                
                // Returns nothing to Lua; a failure surfaces only through the catch below.
                gen_to_be_invoked.PlayAllAnimation( _roleTrans );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopEffect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Like PlayAllAnimation, this reads slot 2 as a Transform with no count check and
            // pushes no result.
            EffectManager gen_to_be_invoked = (EffectManager)translator.FastGetCSObj(L, 1);
            try {
                UnityEngine.Transform _transform = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                
                // Receives whatever Transform Lua passes, such as one returned earlier by
                // PlayEffect.
                gen_to_be_invoked.StopEffect( _transform );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReleaseAll(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Reads no arguments beyond the receiver; anything extra passed from Lua is ignored.
            EffectManager gen_to_be_invoked = (EffectManager)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.ReleaseAll(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_XLUA(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Generic entry point: an integer in slot 2, a string in slot 3, and everything from
            // slot 4 onward is forwarded.
            EffectManager gen_to_be_invoked = (EffectManager)translator.FastGetCSObj(L, 1);
            try {
            
                int _iCmd = LuaDLL.Lua.xlua_tointeger(L, 2);
                string _strFn = LuaDLL.Lua.lua_tostring(L, 3);
                // GetParams gathers slot 4 and every slot after it into an object array, so Lua
                // can pass any number of trailing values of mixed types.
                object[] _params = translator.GetParams<object>(L, 4);
                
                    object gen_ret = gen_to_be_invoked.XLUA( _iCmd, _strFn, _params );
                    // PushAny picks the Lua representation from the runtime type of the returned
                    // object, because the declared return type is only object.
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                    
                // Exactly one value is returned to Lua, whatever XLUA produced.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
