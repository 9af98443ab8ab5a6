/*
 * Exposes DropdownList to Lua through xLua. __Register builds the instance method table and the
 * class table on the Lua stack. Each static callback finds the ObjectTranslator for the given Lua
 * state, reads its arguments from the stack, calls the matching DropdownList member and returns
 * how many values it pushed. Every instance callback takes the target object from stack slot 1, so
 * Lua calls these methods with colon syntax. A C# exception raised inside a callback's try block
 * becomes a Lua error carrying the exception text; argument shapes that no branch accepts raise an
 * error too.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class DropdownListWrap
    {
        private static XLua.LuaDLL.lua_CSFunction reservedFunction1;
        private static XLua.LuaDLL.lua_CSFunction reservedFunction2;
        private static XLua.LuaDLL.lua_CSFunction reservedFunction3;
        private static XLua.LuaDLL.lua_CSFunction reservedFunction4;
        private static XLua.LuaDLL.lua_CSFunction reservedFunction5;
        
        public DropdownListWrap()
        {
        }
        /// <summary>
        /// The 4 passed to BeginObjectRegister matches the four RegisterFunc calls, and the 1
        /// passed to BeginClassRegister matches the single RegisterObject call. The negative
        /// indices address tables left on the stack by the preceding Begin call, so each Register
        /// call has to stay between its own Begin and End pair.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator;
            translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(DropdownList), L, translator, 0, 4, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "SetData", new XLua.LuaDLL.lua_CSFunction(_m_SetData));
            Utils.RegisterFunc(L, -3, "ShowDefault", new XLua.LuaDLL.lua_CSFunction(_m_ShowDefault));
            Utils.RegisterFunc(L, -3, "ShowNumMainList", new XLua.LuaDLL.lua_CSFunction(_m_ShowNumMainList));
            Utils.RegisterFunc(L, -3, "SetTargetDropdownBtnRedDot", new XLua.LuaDLL.lua_CSFunction(_m_SetTargetDropdownBtnRedDot));
            Utils.EndObjectRegister(typeof(DropdownList), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(DropdownList), L, new XLua.LuaDLL.lua_CSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(DropdownList));
            Utils.EndClassRegister(typeof(DropdownList), L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            DropdownList instance;
            ObjectTranslator translator;
            translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // When Lua calls DropdownList(), the class table itself is the only value on the
                // stack, so a top of exactly 1 means no constructor arguments. Any extra argument
                // falls through to the "invalid arguments" error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    instance = new DropdownList();
                    // The new object is pushed onto the Lua stack, and the return value of 1 tells
                    // Lua that one result is waiting there.
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DropdownList constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetData(IntPtr L)
        {
            DropdownList gen_to_be_invoked;
            ObjectTranslator translator;
            translator = ObjectTranslatorPool.Instance.Find(L);
            gen_to_be_invoked = (DropdownList)translator.FastGetCSObj(L, 1);
            // The count includes the self object in slot 1, so a count of 4 means Lua passed three
            // arguments after the object.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Branches are tried from the most arguments to the fewest, and omitted trailing
                // numbers become 0. For example, list:SetData(t, 2) gives a count of 3 and ends up
                // calling SetData(t, 2, 0). Slot 2 may hold nil as well as a table.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TTABLE)&&LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&&LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    LuaTable data_tab = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
                    int alreadSelType = LuaAPI.xlua_tointeger(L, 3);
                    int alreadSelIndex = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.SetData( data_tab, alreadSelType, alreadSelIndex );
                    
                    
                    // SetData pushes nothing back to Lua, so the callback reports zero results.
                    return 0;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TTABLE)&&LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    LuaTable data_tab = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
                    int alreadSelType = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SetData( data_tab, alreadSelType, 0 );
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TTABLE)) 
                {
                    LuaTable data_tab = (LuaTable)translator.GetObject(L, 2, typeof(LuaTable));
                    
                    gen_to_be_invoked.SetData( data_tab, 0, 0 );
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch above matches. Examples are a string in slot 2, a
            // non-number in slot 3, or five or more values on the stack.
            return LuaAPI.luaL_error(L, "invalid arguments to DropdownList.SetData!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ShowDefault(IntPtr L)
        {
            DropdownList gen_to_be_invoked;
            ObjectTranslator translator;
            translator = ObjectTranslatorPool.Instance.Find(L);
            gen_to_be_invoked = (DropdownList)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                // No argument count is checked here, so any extra Lua arguments after the object
                // are simply ignored.
                gen_to_be_invoked.ShowDefault(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ShowNumMainList(IntPtr L)
        {
            DropdownList gen_to_be_invoked;
            ObjectTranslator translator;
            translator = ObjectTranslatorPool.Instance.Find(L);
            gen_to_be_invoked = (DropdownList)translator.FastGetCSObj(L, 1);
            
            try {
                
                // Unlike SetData, this callback does no count or type checks. Whatever sits in
                // slots 2 and 3 is read as an integer and passed straight through.
                int mainCount = LuaAPI.xlua_tointeger(L, 2);
                int autoResizePosition = LuaAPI.xlua_tointeger(L, 3);
                
                gen_to_be_invoked.ShowNumMainList( mainCount, autoResizePosition );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetTargetDropdownBtnRedDot(IntPtr L)
        {
            DropdownList gen_to_be_invoked;
            ObjectTranslator translator;
            translator = ObjectTranslatorPool.Instance.Find(L);
            gen_to_be_invoked = (DropdownList)translator.FastGetCSObj(L, 1);
            
            try {
                
                int type = LuaAPI.xlua_tointeger(L, 2);
                // Slot 3 is converted by the translator to a List<bool>, so Lua can pass any value
                // the translator is able to map to that type. Slot 2 is read as an integer with no
                // type check.
                System.Collections.Generic.List<bool> show = (System.Collections.Generic.List<bool>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<bool>));
                
                gen_to_be_invoked.SetTargetDropdownBtnRedDot( type, show );
                
                
                
                // The call pushes no values back to Lua, so zero results are reported.
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
    }
}
