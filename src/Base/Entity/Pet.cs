/*
 * Pet adds no members to Role; XLua attributes expose it to Lua.
 */
using System;
using UnityEngine;
using XLua;
using Random = UnityEngine.Random;


/// <summary>
/// Hotfix lets Lua replace this type's methods at runtime.
/// </summary>
[LuaCallCSharp, Hotfix(HotfixFlag.Stateless)]
public class Pet : Role
{
        
}
