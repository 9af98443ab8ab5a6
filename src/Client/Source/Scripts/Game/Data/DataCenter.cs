/*
 * Bridges client data to a Lua-side data center. Init loads the "Core/DataCenter" Lua module once
 * and keeps its Instance table, which the playerData setter, the skillData getter and Get all read
 * from, so Init has to run before any of them reach Lua. The playerData setter copies a
 * PlayerStruct into the Lua playerData table, writing only fields that changed since the last
 * assignment and raising bind updates. Destory drops the Lua references and cached values so a
 * later Init and assignment start again from scratch.
 */
using XLua;

/// <summary>
/// 数据中心
/// </summary>
[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class DataCenter : Singleton<DataCenter>
{
    public LuaTable lua_dataCenter;

    /// <summary>
    /// The require runs only while lua_dataCenter is null, so repeated calls reuse the same table;
    /// after Destory, the next call fetches Instance again.
    /// </summary>
    public void Init()
    {
        if (lua_dataCenter == null)
        {
            LuaTable gameSystem = LuaFunction.require("Core/DataCenter");
            lua_dataCenter = gameSystem.Get<LuaTable>("Instance");
        }
    }

    private SimplePlayerData _simplePlayerData;
    /// <summary>
    /// Created on first read, so the getter never returns null; assigning null only makes the next
    /// read build a fresh instance.
    /// </summary>
    public SimplePlayerData simplePlayerData
    {
        get
        {
            if (_simplePlayerData == null)
            {
                _simplePlayerData = new SimplePlayerData();
            }
            return _simplePlayerData;
        }
        set
        {
            _simplePlayerData = value;
        }
    }

    #region 
    /// <summary>
    /// Holds the last values written to Lua, used to skip unchanged fields. They start at 0, so a
    /// first incoming value of 0 is never written to the table.
    /// </summary>
    ulong playerData_hp;
    ulong playerData_maxHp;
    ulong playerData_shield;
    ulong playerData_maxShield;
    ulong playerData_moveSpeed;
    int playerData_modelId;
    int playerData_weapon;
    int playerData_fashion;
    int playerData_wing;
    int playerData_mount;

    public LuaTable lua_playerData;
    private PlayerStruct _playerData;
    public PlayerStruct playerData
    {
        get
        {
            return _playerData;
        }
        set
        {
            bool dirty = false;

            // The uuid, name, level and other profile fields are written only here, when the Lua
            // table is first fetched, and that first fetch always marks the assignment dirty.
            if (lua_playerData == null)
            {
                lua_playerData = lua_dataCenter.Get<LuaTable>("playerData");
                lua_playerData.Set("uuid", value.uuid);
                lua_playerData.Set("id", value.id);
                lua_playerData.Set("name", value.name);
                lua_playerData.Set("roleType", value.roleType);
                lua_playerData.Set("career", value.career);
                lua_playerData.Set("platform", value.platform);
                lua_playerData.Set("level", value.level);
                lua_playerData.Set("exp", value.exp);
                lua_playerData.Set("photoId", value.photoId);
                lua_playerData.Set("coupleName", value.coupleName);
                lua_playerData.Set("coupleGuid", value.coupleGuid);
                lua_playerData.Set("marryLv", value.marryLv);
                dirty = true;
            }

            // An hp change raises only the "playerData.hp" bind. A maxHp change raises that bind
            // too and also sets dirty. For example, hp going from 100 to 90 with maxHp unchanged
            // fires "playerData.hp" but not "playerData".
            if (playerData_hp != value.hp)
            {
                lua_playerData.Set("hp", value.hp);
                GameCommand.UpdateBind("playerData.hp");
                playerData_hp = value.hp;
            }
            if (playerData_maxHp != value.maxHp)
            {
                lua_playerData.Set("maxHp", value.maxHp);
                GameCommand.UpdateBind("playerData.hp");
                playerData_maxHp = value.maxHp;
                dirty = true;
            }
            if (playerData_shield != value.shield)
            {
                lua_playerData.Set("shield", value.shield);
                playerData_shield = value.shield;
            }
            if (playerData_maxShield != value.maxShield)
            {
                lua_playerData.Set("maxShield", value.maxShield);
                playerData_maxShield = value.maxShield;
                dirty = true;
            }
            if (playerData_moveSpeed != value.moveSpeed)
            {
                lua_playerData.Set("moveSpeed", value.moveSpeed);
                playerData_moveSpeed = value.moveSpeed;
            }
            if (playerData_modelId != value.modelId)
            {
                lua_playerData.Set("modelId", value.modelId);
                playerData_modelId = value.modelId;
                dirty = true;
            }
            if (playerData_weapon != value.weapon)
            {
                lua_playerData.Set("weapon", value.weapon);
                playerData_weapon = value.weapon;
                dirty = true;
            }
            if (playerData_fashion != value.fashion)
            {
                lua_playerData.Set("fashion", value.fashion);
                playerData_fashion = value.fashion;
                dirty = true;
            }
            if (playerData_wing != value.wing)
            {
                lua_playerData.Set("wing", value.wing);
                playerData_wing = value.wing;
                dirty = true;
            }
            if (playerData_mount != value.mount)
            {
                lua_playerData.Set("mount", value.mount);
                playerData_mount = value.mount;
                dirty = true;
            }

            _playerData = value;
            // Attaches the mirrored Lua table to the stored struct.
            _playerData.luaTable = lua_playerData;

            // dirty is set by the first fetch or by changes to maxHp, maxShield, model or
            // equipment; changes to hp, shield or moveSpeed alone do not raise "playerData".
            if (dirty)
            {
                GameCommand.UpdateBind("playerData");
            }
        }
    }
    #endregion

    private SkillStruct _skillData;
    public SkillStruct skillData
    {
        get
        {
            // Wraps the Lua skillData table once and caches the result; Destory clears the cache
            // so the next read wraps the table again.
            if (_skillData == null)
            {
                LuaTable lua_skillData = lua_dataCenter.Get<LuaTable>("skillData");
                _skillData = new SkillStruct(lua_skillData);
            }
            return _skillData;
        }
    }

    /// <summary>
    /// Returns default(T) before Init; otherwise xLua's GetInPath resolves a dot-separated path
    /// inside the data center table.
    /// </summary>
    public T Get<T>(string path)
    {
        if (lua_dataCenter == null)
        {
            return default(T);
        }
        T t = lua_dataCenter.GetInPath<T>(path);
        return t;
    }

    /// <summary>
    /// Zeroing the cached values means the next assignment after Init rewrites every field whose
    /// value is not zero.
    /// </summary>
    public void Destory()
    {
        _skillData = null;
        lua_dataCenter = null;
        lua_playerData = null;
        playerData_hp = 0;
        playerData_maxHp = 0;
        playerData_shield = 0;
        playerData_maxShield = 0;
        playerData_moveSpeed = 0;
        playerData_modelId = 0;
        playerData_weapon = 0;
        playerData_fashion = 0;
        playerData_wing = 0;
        playerData_mount = 0;
    }
}
