using System;
using XLua;
using Xunit;

namespace Game.Tests
{
    /// J20, the Lua bridge: Lua reaches game types through their generated wrappers, C# calls Lua functions.
    public class LuaBridgeTests
    {
        [Fact]
        public void Lua_CallsGameTypesThroughTheirWrappers_AndAWrongArgumentIsALuaError()
        {
            LuaEnv env = new LuaEnv();
            object[] r = env.DoString(@"
                local p = CS.XmlConfigExporter.Net.SDKParam()          -- constructor (SDKParamWrap)
                p.result = 'ok'                                         -- setter
                local mode = CS.LoaderMode.__CastFrom('Sync')           -- static method (LoaderModeWrap)
                local okBad, err = pcall(CS.LoaderMode.__CastFrom, 'Nope')
                return p.result, mode == CS.LoaderMode.Sync, okBad, tostring(err), p");
            Assert.Equal("ok", r[0]);
            Assert.Equal(true, r[1]);
            Assert.Equal(false, r[2]);
            Assert.Contains("invalid string for LoaderMode", (string)r[3]);
            Assert.Equal("ok", ((XmlConfigExporter.Net.SDKParam)r[4]).result);
        }

        [Fact]
        public void CSharp_CallsLuaThroughATableAndThroughAGameDelegate()
        {
            LuaEnv env = new LuaEnv();
            LuaTable rules = (LuaTable)env.DoString("return { IsOpen = function(name) return name ~= 'Closed' end }")[0];
            Func<string, bool> isOpen = rules.Get<Func<string, bool>>("IsOpen");
            Assert.True(isOpen("HotfixPanel"));
            Assert.False(isOpen("Closed"));

            env.DoString("function onLoaded(ok, result) last = tostring(ok) .. ':' .. tostring(result) end");
            LoaderDelgate callback = env.Global.Get<LoaderDelgate>("onLoaded");
            callback(true, "bytes");
            Assert.Equal("true:bytes", env.Global.Get<string>("last"));
        }
    }
}
