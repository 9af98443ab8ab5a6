/*
 * Checks the Lua bridge in both directions in a game booted to the login screen. One Lua chunk
 * reads and writes a static property, calls a constructor, casts through a nested type and makes a
 * reflection-only call, then returns the results for the C# asserts. A table built in Lua has its
 * functions taken out as C# delegates and invoked.
 */
using System;
using XLua;
using Xunit;

namespace Game.Tests
{
    /// The Lua bridge, in the booted game's LuaEnv: Lua reaches game types through their generated wrappers (or by
    /// reflection where a type has none), C# calls Lua functions.
    public class LuaBridgeTests
    {
        [Fact]
        public void Lua_CallsGameTypesThroughTheirWrappers_AndAWrongArgumentIsALuaError()
        {
            using (new GameHost().BootToLoginScreen())
            {
                // DoString returns the chunk's values as r in the order of the return statement,
                // so r[0] is wasInit and r[1] is linear.
                object[] r = Global.luaEnv.DoString(@"
                    local wasInit = CS.LoadingModule.isInit                      -- static getter (LoadingModuleWrap)
                    CS.LoadingModule.isInit = true                               -- static setter
                    local util = CS.BlockWordUtil()                              -- constructor (BlockWordUtilWrap)
                    local linear = CS.UGUI.UITweenerBase.Method.__CastFrom('Linear') -- static method (a nested type's wrapper)
                    local ok, err = pcall(CS.BlockWordUtil, 1)                   -- no constructor takes an argument
                    local login = CS.ModuleManager.IsModuleExist(CS.ModuleType.LoginModule) -- no wrapper: reflection
                    return wasInit, linear, util, ok, err, login");
                Assert.Equal(false, r[0]);
                Assert.True(LoadingModule.isInit);
                Assert.Equal(UGUI.UITweenerBase.Method.Linear, r[1]);
                Assert.IsType<BlockWordUtil>(r[2]);
                // pcall turns the constructor's argument error into false plus a message, instead
                // of a C# exception.
                Assert.Equal(false, r[3]);
                Assert.Contains("invalid arguments to BlockWordUtil constructor", (string)r[4]);
                Assert.Equal(true, r[5]);
            }
        }

        [Fact]
        public void CSharp_CallsLuaThroughATableAndAGameDelegate_AndALuaErrorIsAnException()
        {
            using (new GameHost().BootToLoginScreen())
            {
                // The chunk returns a single table, which is item 0 of the result array.
                LuaTable t = (LuaTable)Global.luaEnv.DoString(@"
                    return { Tip = function(key) return CS.LanguageUtil.Get(key) .. '!' end,
                             OnLoaded = function(ok, result) last = tostring(ok) .. ':' .. tostring(result) end,
                             Fail = function() error('bad panel') end }")[0];
                // Expects the language text for netError1 followed by the '!' that Tip appends.
                Assert.Equal("连接服务器失败!", t.Get<Func<string, string>>("Tip")("netError1"));
                // Converted to the game's LoaderDelgate type; the Lua function only writes the
                // global last, which is read back below.
                t.Get<LoaderDelgate>("OnLoaded")(true, "bytes");
                Assert.Equal("true:bytes", Global.luaEnv.Global.Get<string>("last"));
                // An error raised inside Lua surfaces in C# as a LuaException that carries the Lua
                // message.
                LuaException e = Assert.Throws<LuaException>(() => t.Get<VoidCallback>("Fail")());
                Assert.Contains("bad panel", e.Message);
            }
        }
    }
}
