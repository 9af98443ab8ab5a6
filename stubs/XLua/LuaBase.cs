// Replacement of the xLua runtime, written for this project, running on KeraLua: a C# handle on a Lua value.
namespace XLua
{
    /// <summary>Holds a registry reference; when collected, the reference is released at the next LuaEnv.Tick.</summary>
    public abstract class LuaBase
    {
        protected internal int luaReference;
        protected internal LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        ~LuaBase()
        {
            luaEnv.ReleaseLater(luaReference);
        }
    }
}
