/*
 * Holds five distinct integer constants, zero through four, identifying call kinds.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)] 
public class CallType {

    public const int FUNC = 0;

    public const int FGET = 1;

    public const int FSET = 2;

    public const int GET = 3;

    public const int SET = 4;
}
