// Replacement of the xLua runtime, written for this project, running on KeraLua: what the generated delegate bridges use.
namespace XLua
{
    public abstract class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;

        protected DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }
    }
}
