/*
 * Bridges role lifecycle hooks to a Lua table. SetTable stores the table and logic type and caches
 * the table's OnInit, OnExit, OnUpdate, OnAddToScene, OnRemoveFromScene and OnUpdateData
 * functions. Each lifecycle override then calls its cached function with the table as the first
 * argument. CallLua looks up any other function name on demand.
 */
using System;
using UnityEngine;
using XLua;
[Hotfix]
[LuaCallCSharp]
public class LuaRoleLogic : RoleLogic
{
    private LuaTable luaTable;

    private Action<LuaTable> lua_OnInit = null;
    private Action<LuaTable> lua_OnExit = null;
    private Action<LuaTable, float> lua_OnUpdate = null;
    private Action<LuaTable> lua_OnAddToScene = null;
    private Action<LuaTable> lua_OnRemoveFromScene = null;
    private Action<LuaTable> lua_OnOnUpdateData = null;

    public LuaRoleLogic()
    {
    }

    /// <summary>
    /// Must run before the lifecycle hooks can do anything, because the cached delegates stay null
    /// until here and each override skips a null delegate. Calling it again replaces all six
    /// delegates.
    /// </summary>
    public void SetTable(LuaTable table, int logicType)
    {
        this.luaTable = table;
        this.logicType = logicType;

        this.luaTable.Get("OnInit", out lua_OnInit);
        this.luaTable.Get("OnExit", out lua_OnExit);
        this.luaTable.Get("OnUpdate", out lua_OnUpdate);
        this.luaTable.Get("OnAddToScene", out lua_OnAddToScene);
        this.luaTable.Get("OnRemoveFromScene", out lua_OnRemoveFromScene);
        this.luaTable.Get("OnUpdateData", out lua_OnOnUpdateData);
    }

    /// <summary>
    /// Looks the function up on every call rather than caching it. Returns false when SetTable was
    /// never called or when no function is found under command. Otherwise it returns what the Lua
    /// function returns, given the table and args.
    /// </summary>
    public object CallLua(string command, object args)
    {
        if (luaTable == null)
        {
            Log.Error("Please SetTable");
            return false;
        }

        Func<LuaTable, object, object> action = luaTable.Get<Func<LuaTable, object, object>>(command);
        if (action != null)
        {
            return action(luaTable, args);
        }

        return false;
    }

    protected override void OnInit()
    {
        if (lua_OnInit != null)
        {
            lua_OnInit(luaTable);
        }
    }

    protected override void OnExit()
    {
        if (lua_OnExit != null)
        {
            lua_OnExit(luaTable);
        }
    }

    protected override void OnUpdate(float deltaTime)
    {
        if (lua_OnUpdate != null)
        {
            lua_OnUpdate(luaTable, deltaTime);
        }
    }

    protected override void OnAddToScene()
    {
        if (lua_OnAddToScene != null)
        {
            lua_OnAddToScene(luaTable);
        }
    }

    protected override void OnRemoveFromScene()
    {
        if (lua_OnRemoveFromScene != null)
        {
            lua_OnRemoveFromScene(luaTable);
        }
    }

    protected override void OnUpdateData()
    {
        if (lua_OnOnUpdateData!=null)
        {
            lua_OnOnUpdateData(luaTable);
        }
    }
}
