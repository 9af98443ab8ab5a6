/*
 * Keeps the scene's roles in roleDict, keyed by uuid, and in one nearby list per kind. It creates
 * roles from server creation data or local config and tears them down on removal, line change or
 * scene exit. CreateMaster must run first: it builds the root objects, loads curMapInfo and sets
 * master, and CreateRole, MonsterIsDisable and the UI helpers read all three. CreateRole picks a
 * component class from the numeric role type, decides visibility, builds the body and registers
 * the role, then replays a pending death or move. The int properties near the end store display
 * switches, and setting one toggles LayerManager layers or re-runs a handler over the nearby
 * lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Proto;
using XLua;
using UnityEngine.SceneManagement;

/// <summary>
/// The XLua attributes make this class callable from Lua and open it to XLua hotfix patching.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class RoleManager : Singleton<RoleManager>
{
    /// <summary>
    /// Parent objects that group roles by kind in the hierarchy. CreateMaster creates any that are
    /// null and Destroy destroys and nulls them, so CreateRole relies on CreateMaster having run
    /// first.
    /// </summary>
    public GameObject playerRoot;
    public GameObject monsterRoot;
    public GameObject npcRoot;
    public GameObject gatherRoot;
    public GameObject dropRoot;
    public GameObject teleporterRoot;
    public GameObject otherRoot;

    /// <summary>
    /// The local player's role. CreateMaster puts it in roleDict but never in nearbyPlayers, and
    /// RemoveAll sets it back to null.
    /// </summary>
    public Master master;
    /// <summary>
    /// All live roles by uuid, master included. Both CreateRole overloads return the existing entry
    /// for a known uuid instead of building a second role.
    /// </summary>
    public Dictionary<UInt64, Role> roleDict;
    public List<Role> nearbyPlayers;
    /// <summary>
    /// Holds roles of roleType 2 and roleType 7 alike, and RemoveRole takes both kinds out of it.
    /// </summary>
    public List<Role> nearbyMonsters;
    public List<Role> nearbyNpcs;
    public List<Role> nearbyGathers;
    public List<Role> nearbyDrops;
    public List<Role> nearbyPartners;
    /// <summary>
    /// Created lazily and reused by GetEnemyList, which clears and refills it on every call, so a
    /// list returned earlier changes on the next call.
    /// </summary>
    public List<Role> enemyList;

    /// <summary>
    /// Drop uuids that IsCanPick refuses. RemoveRole deletes a drop's entry when the drop goes.
    /// </summary>
    public Dictionary<UInt64, int> requireDrops = new Dictionary<UInt64, int>();
    /// <summary>
    /// Drop uuids that RemoveRole handles as picked up: it plays the collect animation and
    /// unregisters the drop without destroying its GameObject.
    /// </summary>
    public Dictionary<UInt64, int> autoPickDrops = new Dictionary<UInt64, int>();

    public static Type PLAYER = typeof(Player);
    public static Type MONSTER = typeof(Monster);
    public static Type NPC = typeof(Npc);
    public static Type GATHER = typeof(Gather);
    public static Type ROBOT = typeof(Robot);
    public static Type DROP = typeof(Drop);
    public static Type TELEPORTER = typeof(Teleporter);
    public static Type ESCORT = typeof(Escort);
    public static Type PARTNER = typeof(Partner);

    /// <summary>
    /// Indexed by roleType - 1: type 1 Player, 2 Monster, 4 Npc, 5 Gather, 6 Drop, 7 Robot, 8
    /// Teleporter, 9 Escort, 10 Partner. Types 3, 11 and 12 map to null.
    /// </summary>
    private static Type[] ROLE_TYPES = { PLAYER, MONSTER, null, NPC, GATHER, DROP, ROBOT, TELEPORTER, ESCORT, PARTNER, null, null };

    /// <summary>
    /// Backing fields for the display switch properties near the end of the class. The handlers and
    /// setters compare them with 0 or 1.
    /// </summary>
    private int _playerDisable = 0;
    private int _playerDisableNums = 0;

    private int _monsterDisable = 0;
    private int _monsterDisableNums = 0;

    private int _myTalismanDisable = 0;
    private int _myDailyShapeDisable = 0;

    private int _myPartnerDisable = 0;

    private int _myWingDisable = 0;

    private int _titleDisable = 0;

    private int _effectDisable = 0;
    private int _myEffectDisable = 0;

    private int _shakeDisable = 0;

    /// <summary>
    /// Model urls of created monsters, added by StorageModelUrl without duplicates and released
    /// through ResourceManager in RemoveAll.
    /// </summary>
    private List<string> modelUrlList;

    /// <summary>
    /// Config for the current map, loaded by CreateMaster. MonsterIsDisable and
    /// MonsterDisableHandler read its is_monster_disabled flag.
    /// </summary>
    public ConfigMapInfoStruct curMapInfo;

    /// <summary>
    /// Must run before any create or remove call, because those use roleDict, modelUrlList and the
    /// nearby lists without null checks.
    /// </summary>
    public void Init()
    {
        roleDict = new Dictionary<UInt64, Role>();
        modelUrlList = new List<string>();

        nearbyPlayers = new List<Role>();
        nearbyMonsters = new List<Role>();
        nearbyNpcs = new List<Role>();
        nearbyGathers = new List<Role>();
        nearbyDrops = new List<Role>();
        nearbyPartners = new List<Role>();
    }

    // 当地图bg还未初始化,而主角数据由服务器返回,会造成角色点在地图外,进而摄像机的坐标异常
    public void UpdateMasterData(tagProtoSingleObjectCreationData data) {
        // Null data or a height of 0 is skipped, so the master keeps its previous data and
        // position.
        if (data == null || data.curPosHeight == 0) {
            return;
        }
        // Only refreshes an existing master's data, uuid, position and direction. It never creates
        // a master or rebuilds its body.
        if (master != null)
        {
            PlayerStruct p = new PlayerStruct(data);
            DataCenter.Instance.playerData = p;
            master.uuid = data.objectGuid;
            master.roleData = p;
            master.position = new Vector3(data.curPosX, data.curPosHeight, data.curPosY);
            master.direction = p.direction;
        }
    }

    public Master CreateMaster(tagProtoSingleObjectCreationData data)
    {
        // A second call logs a warning and returns the existing master unchanged, ignoring the new
        // data.
        if (master != null) {
            Debug.LogWarning("重复创建主角");
            return master;
        }
        if (playerRoot == null) {
            playerRoot = new GameObject("PlayerRoot");
        }
        if (monsterRoot == null) {
            monsterRoot = new GameObject("MonsterRoot");
        }
        if (otherRoot == null) {
            otherRoot = new GameObject("OtherRoot");
        }
        if (npcRoot == null) {
            npcRoot = new GameObject("NpcRoot");
        }
        if (gatherRoot == null) {
            gatherRoot = new GameObject("GatherRoot");
        }
        if (teleporterRoot == null) {
            teleporterRoot = new GameObject("TeleporterRoot");
        }
        if (dropRoot == null) {
            dropRoot = new GameObject("DropRoot");
        }
        // Loaded here because MonsterIsDisable reads curMapInfo for every monster created
        // afterwards.
        this.curMapInfo = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
        PlayerStruct p = new PlayerStruct(data);
        DataCenter.Instance.playerData = p;
        GameObject obj = new GameObject("Master");
        master = obj.AddComponent<Master>();
        master.uuid = data.objectGuid;
        master.roleData = p;
        master.position = new Vector3(data.curPosX, data.curPosHeight, data.curPosY);
        CameraManager.Instance.Init();
        Log.Debug("----------------摄像机初始化---------------");
        master.CreateBody();
        master.UpdateExterior();
        master.OnAddToScene();
        master.direction = p.direction;
        // Registering the master in roleDict lets GetRole and RemoveAll reach it like any other
        // role.
        roleDict.Add(data.objectGuid, master);
        SDKInterface.SubmitRole(SDKSubmitRoleType.ENTER_GAME);
        Global.masterUUID = master.uuid;
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("UPDATE_TASK_GUIDE"), true);
        return master;
    }

    /// <summary>
    /// An existing uuid returns the live role, and a height of 0 returns null without creating
    /// anything.
    /// </summary>
    public Role CreateRole(tagProtoSingleObjectCreationData data, int index = 0) {
        UInt64 uuid = data.objectGuid;
        if (roleDict.ContainsKey(uuid)) {
            return roleDict[uuid];
        }
        if (data.curPosHeight == 0) {//暂时解决角色进入场景的坐标角色放到天空Y=0的问题
            return null;
        }
        // The server height becomes Unity y, and the server X/Y pair becomes Unity x/z.
        Vector3 pos = new Vector3(data.curPosX, data.curPosHeight, data.curPosY);
        RoleStruct rs = null;
        // Chooses the data class from objectType: 1 and 7 become PlayerStruct, 2, 4 and 5 become
        // RoleStruct, 6 becomes DropStruct. Any other type passes null role data on to the
        // overload below.
        int type = (int)data.objectType;
        switch (type) {
            case 1:
            case 7:
                rs = new PlayerStruct(data);
                break;
            case 2:
            case 4:
            case 5:
                rs = new RoleStruct(data);
                break;
            case 6:
                rs = new DropStruct(data);
                break;
        }
        return CreateRole(type, pos, uuid, rs, index);
    }

    /// <summary>
    /// Common creation path that the other scene-role creators in this class end in.
    /// </summary>
    public Role CreateRole(int roleType, Vector3 pos, UInt64 uuid, RoleStruct roleData,int index=0)
    {
        if (roleDict.ContainsKey(uuid)) {
            return roleDict[uuid];
        }
        // The GameObject is named after the uuid and parented under its kind's root with
        // worldPositionStays false. Types with no case here stay at the scene root.
        GameObject obj = new GameObject(uuid.ToString());
        switch (roleType) {
            case 1:
                obj.transform.SetParent(playerRoot.transform, false);
                break;
            case 2:
                obj.transform.SetParent(monsterRoot.transform, false);
                break;
            case 7:
            case 9:
            case 10:
                obj.transform.SetParent(otherRoot.transform, false);
                break;
            case 4:
                obj.transform.SetParent(npcRoot.transform, false);
                break;
            case 5:
                obj.transform.SetParent(gatherRoot.transform, false);
                break;
            case 6:
                obj.transform.SetParent(dropRoot.transform, false);
                break;
            case 8:
                obj.transform.SetParent(teleporterRoot.transform, false);
                break;
        }
        // The component class comes from ROLE_TYPES, so roleType must lie in 1..12 or the array
        // index is out of range.
        Role role = (Role)obj.AddComponent(ROLE_TYPES[roleType - 1]);
        role.uuid = uuid;
        role.position = pos;
        role.roleData = roleData;
        role.index = index;

        // Visibility is decided before CreateBody. A player is hidden when playerDisable is 1.
        // Otherwise it is hidden once the enabled nearby players reach playerDisableNums: with a
        // limit of 5 and 5 enabled players the sixth is hidden, and a limit of 0 hides every new
        // player.
        if (role.roleType == 1)
        {
            if (playerDisable == 1)
            {
                role.isDisabled = true;
            }
            else
            {
                int len = nearbyPlayers.Count;
                int count = 0;
                for (int i = 0; i < len; ++i)
                {
                    if (!nearbyPlayers[i].isDisabled)
                    {
                        ++count;
                    }
                }
                role.isDisabled = count >= playerDisableNums;
            }
        }
        else if (role.roleType == 2)
        {
            // Monsters use MonsterIsDisable, which needs curMapInfo and master from CreateMaster.
            role.isDisabled = MonsterIsDisable(role);
        }

        role.CreateBody();

        // Each role joins its kind's list after its body exists. roleType 7 joins nearbyMonsters,
        // while teleporters (8) and escorts (9) join no list.
        if (role.roleType == 1) {
            nearbyPlayers.Add(role);
        } else if (role.roleType == 2|| role.roleType == 7) {
            nearbyMonsters.Add(role);
        } else if (role.roleType == 4) {
            nearbyNpcs.Add(role);
        } else if (role.roleType == 5) {
            nearbyGathers.Add(role);
        } else if (role.roleType == 6) {
            nearbyDrops.Add(role);
			// Item id 300300001 plays the money drop sound, and every other drop plays the prop
			// sound.
			if ((role as Drop).cfg.item_id == 300300001) {
                AudioManager.Instance.Play("money_drop.mp3");
            } else {
                AudioManager.Instance.Play("prop_drop.mp3");
            }
        } else if (role.roleType == 10) {
            nearbyPartners.Add(role);
        }

        // DressRole subclasses refresh their exterior after CreateBody. OnAddToScene and the
        // optional Lua hook then run before the uuid goes into roleDict.
        if (role is DressRole) {
            (role as DressRole).UpdateExterior();
        }
        role.OnAddToScene();
        if (Role.LuaExtFunc != null) {
            Role.LuaExtFunc(role);
        }
        roleDict.Add(uuid, role);

        // A boss monster raises BOSS_COME with its config id, and RemoveRole raises the matching
        // BOSS_LEAVE.
        if (role.roleType == 2 && (role as Monster).isBoss) {
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("BOSS_COME"), role.roleData.id);
        }
        // A bornEffectType of 1 plays a spawn effect attached to the monster's body, which
        // CreateBody has already built.
        if (role.roleType == 2 && role.roleData.bornEffectType == 1)
        {
            EffectManager.Instance.PlayEffect("Skill/eff_zhanshi_skill5", role.body, 2.8f);
        }

        if (role.roleType == 7 || role.roleType == 1) {
            // 创建时角色处于死亡状态
            if (role.roleData.hp <= 0) {
                role.Dead();
            }
        }
        // A non-zero moveDestPos means the role was moving when it was sent, so the move is
        // resumed after creation.
        if (role.roleData.moveDestPos != Vector3.zero)
        {
            // A player with moveType 4 resumes a leap when its jumpPathId is in GraphUtil.leapdic.
            // An unknown path falls back to a plain MoveTo.
            if (role is Player && (role.roleData as PlayerStruct).moveType == 4)
            {
                Player player = role as Player;
                PlayerStruct playerData = player.roleData as PlayerStruct;
                if (!GraphUtil.leapdic.ContainsKey(playerData.jumpPathId.ToString()))
                {
                    role.MoveTo(role.roleData.moveDestPos);
                }
                else
                {
                    LeapStruct lr = GraphUtil.leapdic[playerData.jumpPathId.ToString()];
                    // jumpCostTime is measured against volley_seconds * 1000. Example: startPos.y
                    // 10, endPos.y 4, volley_seconds 2 and jumpCostTime 500 give 10 - 6 * (1 - 500
                    // / 2000) = 5.5. At a cost of 0 the height equals endPos.y, and at the full
                    // 2000 it equals startPos.y.
                    float floatime = lr.volley_seconds * 1000;
                    playerData.ctorPos.y = lr.startPos.y - (lr.startPos.y - lr.endPos.y) * (1 - (float)playerData.jumpCostTime / floatime);
                    role.position = playerData.ctorPos;//跳跃点
                    player.Leap(lr, role.position);
                }
            }
            else
            {
                role.MoveTo(role.roleData.moveDestPos);
            }
        }

        // Only monsters have their model url recorded, for release in RemoveAll.
        StorageModelUrl(role);
        return role;
    }

    void StorageModelUrl(Role role) {
        if (!modelUrlList.Contains(role.modelUrl) && role.roleType == 2) {
            modelUrlList.Add(role.modelUrl);
        }
    }

    /// <summary>
    /// 创建技能UIRole角色。
    /// </summary>
    /// <param name="skillID">技能ID。</param>
    /// <param name="parent">父GameObject。</param>
    /// <param name="path">技能展示路径。</param>
    /// <param name="name">名称。</param>
    /// <param name="pos">localPosition值。</param>
    /// <param name="rotation">localRotation值。</param>
    public void CreateUISkillRole(int skillID, Transform parent, string path, string name, Vector3 pos, Quaternion rotation)
    {
        // The skill id and display path travel in roleData. This body is built at once, while the
        // other two UI creators defer CreateBody to the next frame.
        UISkillRole role = CreateUIRole<UISkillRole>(parent, name, pos, rotation);
        role.roleData = new RoleStruct() { id = skillID, customData = path};
        role.CreateBody();
    }

    /// <summary>
    /// 创建UIAnimatorRole角色。(在UI中播放动作。)
    /// </summary>
    /// <param name="parent">父GameObject。</param>
    /// <param name="path">动作路径。</param>
    /// <param name="name">gameObject名称。</param>
    /// <param name="pos">localPosition值。</param>
    /// <param name="rotation">localRotation值。</param>
    public void CreateUIAnimatorRole(Transform parent, string path, string name = null, Vector3? pos = null, Quaternion? rotation = null, string key = "")
    {
        UIAnimatorRole role = CreateUIRole<UIAnimatorRole>(parent, name, pos, rotation);
        role.key = key;
        role.roleData = new RoleStruct() { customData = path };
        // CreateBody is deferred to the next frame through TimeManager, so the body does not exist
        // yet when this method returns.
        TimeManager.Instance.AddCallNextFrame((object[] args) => {
            role.CreateBody();
        });
    }

    /// <summary>
    /// Passing -1 for a look value copies it from the master's playerData, so master must exist in
    /// that case. titleID -1 becomes 0 instead, and any other value is used as given.
    /// </summary>
    public void CreateUIRole(Transform parent, string name, Vector3 pos, Quaternion rotation, int career = 0,
        int fashionClothes = 0, int clothes = 0, int wingID = 0, int mountID = 0,
        int fashionWeapon = 0, int godWeapon = 0, int weaponID = 0, int cloakID = 0, int titleID = 0,string key = "")
    {
        UIRole role = CreateUIRole<UIRole>(parent, name, pos, rotation);
        role.key = key;
        UInt64 careerValue = (UInt64)(career == -1 ? master.playerData.career : career);
        UInt64 fashionClothesValue = (UInt64)(fashionClothes == -1 ? master.playerData.fashion : fashionClothes);
        UInt64 clothesValue = (UInt64)(clothes == -1 ? master.playerData.clothes : clothes);
        UInt64 wingValue = (UInt64)(wingID == -1 ? master.playerData.wing : wingID);
        UInt64 mountValue = (UInt64)(mountID == -1 ? master.playerData.mount : mountID);
        UInt64 fashionWeaponValue = (UInt64)(fashionWeapon == -1 ? master.playerData.fashionWeapon : fashionWeapon);
        UInt64 godWeaponValue = (UInt64)(godWeapon == -1 ? master.playerData.godWeapon : godWeapon);
        UInt64 weaponIDValue = (UInt64)(weaponID == -1 ? master.playerData.weapon : weaponID);
        UInt64 cloakIDValue = (UInt64)(cloakID == -1 ? master.playerData.cloak : cloakID);
        UInt64 titleValue = (UInt64)(titleID == -1 ? 0 : titleID);

        // A 53-slot attribute array indexed by E_RoleAttr. Slots not set here stay 0, and the type
        // slot is 1 so PlayerStruct treats the role as a player.
        UInt64[] intArray = new UInt64[53];
        intArray[(int)E_RoleAttr.E_RA_Type] = 1;  // 玩家
        intArray[(int)E_RoleAttr.E_RA_Career] = careerValue;
        intArray[(int)E_RoleAttr.E_RA_Fashion] = fashionClothesValue;
        intArray[(int)E_RoleAttr.E_RA_Clothes] = clothesValue;
        intArray[(int)E_RoleAttr.E_RA_Wing] = wingValue;
        intArray[(int)E_RoleAttr.E_RA_Mount] = mountValue;
        intArray[(int)E_RoleAttr.E_RA_FashionWeapon] = fashionWeaponValue;
        intArray[(int)E_RoleAttr.E_RA_GodWeapon] = godWeaponValue;
        intArray[(int)E_RoleAttr.E_RA_Weapon] = weaponIDValue;
        intArray[(int)E_RoleAttr.E_RA_Cloak] = cloakIDValue;
        intArray[(int)E_RoleAttr.E_RA_Title] = titleValue;
        intArray[(int)E_RoleAttr.E_RA_FactionID] = 0;
        PlayerStruct p = new PlayerStruct(name, intArray);

        role.roleData = p;

        // As for the animator role, the body is only built on the next frame.
        TimeManager.Instance.AddCallNextFrame((object[] args) => {
            role.CreateBody();
        });
    }

    /// <summary>
    /// A null name falls back to Time.time as text, and null position and rotation fall back to
    /// zero and identity. Scale is reset to one in the parent's space.
    /// </summary>
    private T CreateUIRole<T>(Transform parent, string name, Vector3? pos, Quaternion? rotation) where T : Role
    {
        string n = name ?? Time.time.ToString();
        GameObject obj = new GameObject(n);
        obj.transform.SetParent(parent, false);
        obj.transform.localPosition = pos ?? Vector3.zero;
        obj.transform.localRotation = rotation ?? Quaternion.identity;
        obj.transform.localScale = Vector3.one;
        return obj.AddComponent<T>();
    }

    /// <summary>
    /// Walks the whole teleporter config table, and CreateTeleporter keeps only entries whose
    /// source map is the current map.
    /// </summary>
    public void CreateAllTeleporter() {
        ConfigUtil.GetTable<ConfigTeleporterStruct>().ForEach<string, ConfigTeleporterStruct>(CreateTeleporter);
    }

    private void CreateTeleporter(string k,ConfigTeleporterStruct v) {
        if (v.src_map_id == Global.mapID)
        {
            // Config z becomes Unity height, matching how server positions are mapped in
            // CreateRole.
            Vector3 pos = new Vector3(v.src_pos_x, v.src_pos_z, v.src_pos_y);
            UInt64[] intArray = new UInt64[17];
            // Local uuid offset by 1.08E13, so id 3 gives 10800000000003. A second call for the
            // same id returns the role already created.
            intArray[(int)E_RoleAttr.E_RA_Uuid] = (UInt64)(1.08E13 + v.id);
            intArray[(int)E_RoleAttr.E_RA_Type] = (int)RoleType.TELEPORTER;
            intArray[(int)E_RoleAttr.E_RA_RoleID] = (UInt64)v.id;
            RoleStruct role = new RoleStruct("传送点" + v.id, intArray);
            RoleManager.Instance.CreateRole((int)RoleType.TELEPORTER, pos, role.uuid, role);
        }
    }

    /// <summary>
    /// 创建传送点。
    /// </summary>
    /// <param name="position">位置。</param>
    /// <param name="custom_event">触发事件。</param>
    /// <param name="param">参数。</param>
    /// <returns>传送点角色的UUID。</returns>
    public UInt64 CreateTeleporter(Vector3 position, string custom_event, string param = null)
    {
        UInt64[] intArray = new UInt64[17];
        // The uuid is 1.08E13 plus the hash code of this new array, and it is returned to the
        // caller.
        intArray[(int)E_RoleAttr.E_RA_Uuid] = (UInt64)(1.08E13 + intArray.GetHashCode());
        intArray[(int)E_RoleAttr.E_RA_Type] = (int)RoleType.TELEPORTER;
        RoleStruct role = new RoleStruct("传送点", intArray);
        // customData holds the event name and its parameter. With no param, the teleporter's own
        // uuid string is used as the parameter.
        string[] arr = new string[] {
            custom_event,
            param ?? role.uuid.ToString() // 不要手动修改param的值
        };
        role.customData = arr;
        RoleManager.Instance.CreateRole((int)RoleType.TELEPORTER, position, role.uuid, role);
        return role.uuid;
    }

    public void CreateAllJumper()
    {
        foreach (KeyValuePair<String, LeapStruct> item in GraphUtil.leapdic)
        {
            // Only jump points whose unity_scene equals the current map's scene are created.
            if (item.Value.unity_scene != ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()).unity_scene)
            {
                continue;
            }
            UInt64[] intArray = new UInt64[17];
            // Jump points use the raw LeapStruct id as uuid, with no offset. They keep the whole
            // LeapStruct in customData and are created as teleporter-type roles at startPos.
            intArray[(int)E_RoleAttr.E_RA_Uuid] = (UInt64)(item.Value.id);
            RoleStruct role = new RoleStruct("跳跃点" + item.Value.id, intArray);
            
            role.customData = item.Value;
            RoleManager.Instance.CreateRole((int)RoleType.TELEPORTER, item.Value.startPos, role.uuid, role);  
        }
    }

    public void CreateAllStoryJumper()
    {
        string storyTriggerName = "juqing";
        // Looks for the scene object named juqing and tries children juqing01, juqing02 and so on,
        // up to its child count. The "d2" format pads the number to two digits.
        GameObject go = GameObject.Find(storyTriggerName);
        if (go != null)
        {
            for (int i = 1; i <= go.transform.childCount; i++)
            {
                Transform juqing = go.transform.Find(storyTriggerName + i.ToString("d2"));
                if (juqing == null)
                {
                    continue;
                }
                // Each found child's own child named with the suffix _01 gets a StoryJumpTrigger,
                // except under juqing05, which is skipped. Missing objects are skipped silently.
                Transform trigger_col = juqing.Find(juqing.name + "_01");
                if (trigger_col != null)
                {
                    if (juqing.name == "juqing05")
                    {
                        continue;
                    }
                    trigger_col.GetOrAddComponent(typeof(StoryJumpTrigger));
                }
            }
        }
    }

    public void CreateAllBuildingTowerPoint()
    {
        // Runs only on map 2185, and only when no object named EmptyBuildingTowers is found in the
        // scene.
        if (Global.mapID == 2185 && GameObject.Find("EmptyBuildingTowers") == null)
        {
            GameObject buildingTowerRoot = ObjectUtil.CreateGameObject(ResourceManager.Load<GameObject>("Others/EmptyBuildingTowers.prefab"), null);
            Transform tempBuildingTowerObj = null;
            BuildingTowerPoint buildingTowerPoint = null;

            // One point per entry in buildingTowerPosList. A child PosN is reused when present,
            // otherwise Pos1 is cloned under the root with that name. Each point is then activated
            // and given its config entry.
            for (int i = 0; i < ConfigUtil.buildingTowerPosList.Count; i++)
            {
                tempBuildingTowerObj = buildingTowerRoot.transform.Find("Pos" + (i + 1).ToString());
                if (tempBuildingTowerObj == null)
                {
                    tempBuildingTowerObj = ObjectUtil.CreateGameObject(buildingTowerRoot.transform.Find("Pos1").gameObject, buildingTowerRoot.transform, "Pos" + (i + 1).ToString()).transform;
                }
                tempBuildingTowerObj.gameObject.SetActive(true);
                buildingTowerPoint = tempBuildingTowerObj.GetOrAddComponent<BuildingTowerPoint>();
                buildingTowerPoint.buildingTowerPosInfo = ConfigUtil.buildingTowerPosList[i];
            }
        }
    }

    /// <summary>
    /// Creates a role tied to a player, one unit to the owner's right. Its uuid is derived from the
    /// owner's, its speed is 540 and it keeps the owner in customData.
    /// </summary>
    public Role CreateRole(int roleType, Player owner, int id, string name, int title=0)
    {
        Vector3 pos = owner.position + Vector3.right;
        UInt64[] intArray = new UInt64[53];
        intArray[(int)E_RoleAttr.E_RA_Uuid] = GetOtherUUID(roleType, owner.uuid);
        intArray[(int)E_RoleAttr.E_RA_Type] = (UInt64)roleType;
        intArray[(int)E_RoleAttr.E_RA_RoleID] = (UInt64)id;
        intArray[(int)E_RoleAttr.E_RA_Title] = (UInt64)title;
        intArray[(int)E_RoleAttr.E_RA_Speed] = 540;
        PlayerStruct p = new PlayerStruct(name, intArray);
        p.customData = owner;
        return RoleManager.Instance.CreateRole(roleType, pos, p.uuid, p);
    }

    /// <summary>
    /// Result is 1E13 + 1E11 * roleType + playerUUID. Example: roleType 10 and player 5 give
    /// 10000000000000 + 1000000000000 + 5 = 11000000000005. PartnerDisableHandler and
    /// GetPartnerByRoleUUID use roleType 10 to find a player's partner.
    /// </summary>
    public UInt64 GetOtherUUID(int roleType, UInt64 playerUUID)
    {
        return (UInt64)(1E13 + 1E11 * roleType + playerUUID);
    }

    /// <summary>
    /// Returns null for an unknown uuid. A known uuid whose role is not a T makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public T GetRole<T>(UInt64 uuid) where T : Role {
        if (!roleDict.ContainsKey(uuid)) {
            return null;
        }
        return (T)roleDict[uuid];
    }

    public Role GetRole(UInt64 uuid)
    {
        if (!roleDict.ContainsKey(uuid))
        {
            return null;
        }
        return roleDict[uuid];
    }

    /// <summary>
    /// Scans nearbyMonsters from the end, so the most recently added monster with a non-empty
    /// firstLootOwnerName wins. Returns null if none has one.
    /// </summary>
    public string GetRoleByFirstLootOwnerName() {
        int len = nearbyMonsters.Count;
        for (int i = len - 1; i >= 0; i--) {
            if (!string.IsNullOrEmpty(nearbyMonsters[i].roleData.firstLootOwnerName)) {
                return nearbyMonsters[i].roleData.firstLootOwnerName;
            }
        }
        return null;
    }

    /// <summary>
    /// Searches monsters, then NPCs, gathers and drops, each from the end, and returns the first
    /// config id match. A monster therefore wins over an NPC with the same id.
    /// </summary>
    public Role GetRoleByID(int id) {
        int len = nearbyMonsters.Count;
        for (int i = len - 1; i >= 0; --i)
        {
            if (nearbyMonsters[i].roleData.id == id)
            {
                return nearbyMonsters[i];
            }
        }
        len = nearbyNpcs.Count;
        for (int i = len - 1; i >= 0; --i)
        {
            if (nearbyNpcs[i].roleData.id == id)
            {
                return nearbyNpcs[i];
            }
        }
        len = nearbyGathers.Count;
        for (int i = len - 1; i >= 0; --i)
        {
            if (nearbyGathers[i].roleData.id == id)
            {
                return nearbyGathers[i];
            }
        }
        len = nearbyDrops.Count;
        for (int i = len - 1; i >= 0; --i)
        {
            if (nearbyDrops[i].roleData.id == id)
            {
                return nearbyDrops[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 判断是否是自己拥有权限的掉落。
    /// </summary>
    /// <param name="playerStruct">玩家数据。</param>
    /// <param name="dropStruct">掉落物数据。</param>
    /// <returns>是否是自己的掉落。</returns>
    public bool IsSelfDrop(PlayerStruct playerStruct, DropStruct dropStruct)
    {
        // 其它人的采集及任务掉落可以永久被拾取
        if (dropStruct.ownerType == 0)
        {
            return true;
        }
        // 掉落时间超过3s，任何人都可以拾取
        if (TimeManager.Instance.serverTime >= dropStruct.openTime + 3)
        {
            return true;
        }
        // 自己的掉落可以永久被拾取
        if (playerStruct.team > 0 && dropStruct.ownerType == 2)
        {
            // For a team drop, team / 10 is compared with the owner, so team 123 matches owner 12.
            // When the player has a team and ownerType is 2 but the ids differ, the uuid is not
            // checked and the result is false.
            if ((playerStruct.team / 10) == dropStruct.owner)
            {
                return true;
            }
        }
        else if (playerStruct.uuid == dropStruct.owner)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 是否可以拾取。
    /// </summary>
    /// <param name="master">主机玩家。</param>
    /// <param name="drop">掉落物。</param>
    /// <returns>是否可以拾取。</returns>
    public bool IsCanPick(Master master, Drop drop)
    {
        // 在主机方的一个屏幕范围内且可视
        if ((master.position - drop.position).sqrMagnitude > Global.ScreenSpaceWidthHalf * Global.ScreenSpaceWidthHalf
            || drop.body == null || requireDrops.ContainsKey(drop.uuid))
        {
            // Squared distance is compared with the squared half screen width, which avoids a
            // square root. Drops beyond that range, drops without a body and drops already in
            // requireDrops are refused before ownership is checked.
            return false;
        }

        // 该掉落是否是该人的
        return RoleManager.Instance.IsSelfDrop(master.playerData, drop.dropData);
    }

    /// <summary>
    /// Returns the nearest drop that IsCanPick accepts, or null. Map 9201 never offers one.
    /// </summary>
    public IRole GetSelectDrop() {
        if (Global.mapID == 9201)
        {
            return null;
        }

        int len = nearbyDrops.Count;
        float minDis = float.MaxValue;
        int minIndex = -1;
        float dis = float.MaxValue;

        for (int i = 0; i <= len - 1; i++)
        {
            if (!RoleManager.Instance.IsCanPick(master, nearbyDrops[i] as Drop))
            {
                continue;
            }

            dis = (master.position - nearbyDrops[i].position).sqrMagnitude;
            if (dis < minDis)
            {
                minDis = dis;
                minIndex = i;
            }
        }
        if (minIndex != -1)
        {
            // Deactivating and then reactivating the chosen drop makes Unity run OnDisable and
            // OnEnable on its components again.
            nearbyDrops[minIndex].gameObject.SetActive(false);
            nearbyDrops[minIndex].gameObject.SetActive(true);
            return nearbyDrops[minIndex];
        }
        return null;
    }

    public List<Role> GetEnemyList() {
        if (enemyList == null) {
            enemyList = new List<Role>();
        }
        enemyList.Clear();

        // Every nearby monster starts as a candidate, and players are added only when
        // RoleUtil.CanAttack accepts their data.
        enemyList.AddRange(RoleManager.Instance.nearbyMonsters);

        List<Role> tempList = RoleManager.Instance.nearbyPlayers;
        for (int i = tempList.Count - 1; i >= 0; --i)
        {
            if (RoleUtil.CanAttack(tempList[i].roleData as PlayerStruct))
            {
                enemyList.Add(tempList[i]);
            }
        }

        // 移除掉无法攻击的角色
        for (int i = enemyList.Count - 1; i >= 0; --i)
        {
            // Walks backwards so RemoveAt never skips an element. Behaviour-6 roles and roles
            // sharing the master's non-zero factionID are dropped. Monsters that are invisible, or
            // whose current action IsStoring, are dropped too.
            if (enemyList[i].behaviour == 6 || (master.playerData.factionID > 0 && enemyList[i].roleData.factionID == master.playerData.factionID))
            {
                // 护送类型的不攻击  
                enemyList.RemoveAt(i);
                continue;
            }
            if (enemyList[i] is Monster)
            {
                if (!(enemyList[i] as Monster).Visible || ActionType.IsStoring(enemyList[i].CurAction))
                {
                    // 不可见一定无法攻击
                    enemyList.RemoveAt(i);
                }
            }
        }

        return enemyList;
    }

    public void RemoveRole(UInt64 uuid)
    {
        if (!roleDict.ContainsKey(uuid))
        {
            return;
        }
        Role role = roleDict[uuid];
        List<Role> list = null;
        if (role.roleType == 1)
        {
            list = nearbyPlayers;
        }
        else if (role.roleType == 2 || role.roleType == 7)
        {
            if (role.roleType == 2)
            {
                role.Idle();
                PoolManager.Instance.ReturnToPool("Monster", (role as Monster).body);
            }
            list = nearbyMonsters;
            ConfigMonsterStruct monsterInfo = ConfigUtil.Get<ConfigMonsterStruct>(role.roleData.id.ToString());
            // BOSS_LEAVE depends on the config's boss_flag rather than isBoss, and is not sent for
            // behaviour-6 roles.
            if (monsterInfo != null && monsterInfo.boss_flag == 1 && role.behaviour != 6)
            {
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("BOSS_LEAVE"), monsterInfo.id);
            }
        }
        else if (role.roleType == 4)
        {
            list = nearbyNpcs;
        }
        else if (role.roleType == 5)
        {
            list = nearbyGathers;
        }
        else if (role.roleType == 6)
        {
            list = nearbyDrops;
            // The drop's requireDrops entry goes with it, so the uuid is no longer refused by
            // IsCanPick.
            requireDrops.Remove(uuid);
        }
        else if (role.roleType == 10)
        {
            list = nearbyPartners;
        }
        if (list != null)
        {
            // Stops at the first match from the end, since CreateRole adds each uuid to a list at
            // most once.
            for (int i = list.Count - 1; i >= 0; --i)
            {
                if (list[i].uuid == uuid)
                {
                    list.RemoveAt(i);
                    break;
                }
            }
        }

        // Type 2 monsters also raise SYNC_REMOVE_MONSTER, passing the role itself.
        if (role.roleType == 2)
        {
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("SYNC_REMOVE_MONSTER"), role);
        }
        else if (role.roleType == 6)
        {
            // 掉落物的消失
            if (autoPickDrops.ContainsKey(uuid))
            {
                (role as Drop).CollectAnimation();
                // An auto-picked drop only plays CollectAnimation and leaves roleDict.
                // OnRemoveFromScene and Destroy are not called on this path.
                autoPickDrops.Remove(uuid);
                roleDict.Remove(uuid);
                return;
            }
        }
        // Normal path: the scene-exit callback runs, the GameObject is destroyed, then the
        // dictionary entry is dropped.
        role.OnRemoveFromScene();
        GameObject.Destroy(role.gameObject);
        roleDict.Remove(uuid);
    }

    public void RemoveAll()
    {
        // Keys are copied first because RemoveRole deletes from roleDict, and changing a
        // Dictionary during foreach throws InvalidOperationException.
        List<UInt64> listKey = new List<UInt64>();
        foreach (KeyValuePair<UInt64, Role> item in roleDict)
        {
            listKey.Add(item.Key);
        }
        for (int i = listKey.Count - 1; i >= 0; --i)
        {
            RemoveRole(listKey[i]);
        }
        listKey.Clear();
        listKey = null;
        roleDict.Clear();

        nearbyPlayers.Clear();
        nearbyMonsters.Clear();
        nearbyNpcs.Clear();
        nearbyGathers.Clear();
        nearbyDrops.Clear();
        nearbyPartners.Clear();

        if (master)
        {
            master.selectedTarget = null;
            master.selectedDrop = null;
        }
        master = null;

        // Releases the monster model urls gathered by StorageModelUrl, then empties the record.
        foreach (string modelUrl in modelUrlList) {
            ResourceManager.Release(modelUrl);
        }
        modelUrlList.Clear();
    }

    /// <summary>
    /// Keeps the master and any partner whose owner role, held in customData, has roleType 11.
    /// Everything else is removed.
    /// </summary>
    public void RemoveAllElseMaster()
    {
        if (master != null)
        {
            // The master is idled and its position stored through MasterMoveLogic before the other
            // roles are removed.
            master.Idle();
            MasterMoveLogic.SetLastPos(master.position);
        }
        List<UInt64> listKey = new List<UInt64>();
        Role rolePartnerSaveRole = null;
        foreach (KeyValuePair<UInt64, Role> item in roleDict)
        {
            // 宠物还在时，因为画面会不显示就销毁了
            if (master == null || item.Key != master.uuid)
            {
                if (item.Value.roleType == 10 && ((item.Value as Partner).roleData.customData as Role).roleType == 11)
                {
                    // 保留
                    rolePartnerSaveRole = item.Value;
                    continue;
                }
                listKey.Add(item.Key);
            }
        }
        for (int i = listKey.Count - 1; i >= 0; --i)
        {
            RemoveRole(listKey[i]);
        }
        listKey.Clear();
        listKey = null;
        // The nearby lists are cleared wholesale, and afterwards the kept partner is put back into
        // nearbyPartners.
        nearbyPlayers.Clear();
        nearbyMonsters.Clear();
        nearbyNpcs.Clear();
        nearbyGathers.Clear();
        nearbyDrops.Clear();
        nearbyPartners.Clear();
        if (rolePartnerSaveRole != null)
        {
            nearbyPartners.Add(rolePartnerSaveRole);
        }
        if (master != null)
        {
            master.selectedTarget = null;
            master.selectedDrop = null;
        }
    }

    /// <summary>
    /// Removes roles on a line change but keeps roleType 11, teleporters (8) and partners flagged
    /// isMaster. master must be set, because its selectedTarget is checked for each removed uuid.
    /// </summary>
    public void ChangeLine()
    {
  
        List<UInt64> listKey = new List<UInt64>();
        foreach (KeyValuePair<UInt64, Role> item in roleDict)
        {
            if (item.Value.roleType == 11 || item.Value.roleType == 8)
            {
                continue;
            }
            if (item.Value.roleType == 10 && (item.Value as Partner).isMaster)
            {
                continue;
            }
            listKey.Add(item.Value.uuid);
        }
        for (int i = listKey.Count - 1; i >= 0; --i)
        {
            // A removed role that is the master's selected target is cleared from the selection
            // before removal.
            if (RoleManager.Instance.master.selectedTarget != null && RoleManager.Instance.master.selectedTarget.uuid == listKey[i])
            {
                RoleManager.Instance.master.selectedTarget = null;
            }
            RemoveRole(listKey[i]);
        }
        listKey.Clear();
        listKey = null;
    }

    /// <summary> 去掉不屏蔽的怪物。 </summary>
    public Boolean MonsterIsDisable(Role role) {
        // Returns false, meaning shown, when the map does not disable monsters, for robots and
        // bosses, and for roles sharing the master's non-zero faction. Every other monster is
        // hidden.
        if (curMapInfo.is_monster_disabled == 0 || role is Robot||( role is Monster&&(role as Monster).isBoss)
            || (master.playerData.factionID > 0 && role.roleData.factionID == master.playerData.factionID))
        {
            // 不屏蔽 或者是假人 或者是boss 在同一阵营的怪物
            return false;
        }
        return true;
    }


    #region 假装角色显示

    /// <summary>
    /// Sets bodyDisable true on the first len nearby players and false on the rest. len is 0 when
    /// playerDisable is 1 and playerDisableNums otherwise, so a limit of 3 with 5 players sets true
    /// on indexes 0-2. Each player's partner, talisman logic and title logic get the same value.
    /// </summary>
    private void PlayerDisableHandler()
    {
        int len = playerDisable == 1 ? 0 : playerDisableNums;
        int count = nearbyPlayers.Count;
        for (int i = 0; i < count; ++i)
        {
            Boolean bodyDisable = i < len;
            (nearbyPlayers[i] as Player).bodyDisable = bodyDisable;
            Partner pd =(nearbyPlayers[i] as Player).partner as Partner;
            if (pd != null) { 
                pd.bodyDisable = bodyDisable;
            }
            IRoleLogic logic = nearbyPlayers[i].GetLogic((int)LogicType.TALISMAN);
            if (logic != null)
            {
                logic.bodyDisable = bodyDisable;
            }
            IRoleLogic logic2 = nearbyPlayers[i].GetLogic((int)LogicType.TITLE);
            if (logic2 != null)
            {
                logic2.bodyDisable = bodyDisable;
            }
        }
    }

    /// <summary>
    /// Calls the wing logic's SetDisable with true exactly when myWingDisable is 0.
    /// </summary>
    private void MyWingDisableHandler()
    {
        IRoleLogic logic = master.GetLogic((int)LogicType.WING);
        if (logic != null)
        {
            logic.Call("SetDisable", myWingDisable == 0);
        }
    }

    /// <summary>
    /// Any exception, for example from master being null, is caught and logged here instead of
    /// reaching the property setter.
    /// </summary>
    private void MyTalismanDisableHandler()
    {

        try
        {
            IRoleLogic logic = master.GetLogic((int)LogicType.TALISMAN);
            UnityEngine.Debug.Log(logic + "*****屏蔽自己法宝为何出问题******");
            if (logic != null)
            {
                logic.Call("SetDisable", myTalismanDisable == 0);
            }
        }
        catch (Exception)
        {
            UnityEngine.Debug.LogError("没真正切完场景时创建角色");
        }
    }

    /// <summary>
    /// The master's fazeEffect object is active only while myDailyShapeDisable is 0.
    /// </summary>
    private void MyDailyShapeDisableHandler()
    {
        Transform fazeEffect = master.fazeEffect;
        if (fazeEffect != null)
        {
            fazeEffect.gameObject.SetActive(myDailyShapeDisable == 0);
        }
    }

    /// <summary>
    /// Acts only on maps whose is_monster_disabled is 1 and skips bosses, though bosses still count
    /// toward the index. bodyDisable becomes true for the first monsterDisableNums entries while
    /// monsterDisable is 0, and false for all of them otherwise.
    /// </summary>
    private void MonsterDisableHandler()
    {
        int len = monsterDisable == 1 ? 0 : monsterDisableNums;
        int count = nearbyMonsters.Count;
        for (int i = 0; i < count; ++i)
        {
            if (nearbyMonsters[i] is Monster&&(nearbyMonsters[i]as Monster).isBoss)
            {
                continue;
            }
            if (curMapInfo.is_monster_disabled == 1)
            {
                nearbyMonsters[i].bodyDisable = monsterDisable == 0 && i < len;
            }
        }
    }

    /// <summary>
    /// Finds the master's partner through the uuid GetOtherUUID(10, master.uuid) and sets its
    /// bodyDisable to myPartnerDisable == 0.
    /// </summary>
    private void PartnerDisableHandler()
    {
        int count = nearbyPartners.Count;
        for (int i = 0; i < count; ++i)
        {
            Partner pd = nearbyPartners[i] as Partner;
            UInt64 uuid = RoleManager.Instance.GetOtherUUID(10, master.uuid);
            if (uuid == pd.uuid)
            {
                nearbyPartners[i].bodyDisable = myPartnerDisable == 0;
            }
        }
    }

    /// <summary>
    /// Looks up a player's partner by the same derived uuid. Entries with null roleData are
    /// skipped, and null is returned when none matches.
    /// </summary>
    public Role GetPartnerByRoleUUID(UInt64 roleUUID)
    {
        UInt64 uuid = RoleManager.Instance.GetOtherUUID(10, roleUUID);
        int count = nearbyPartners.Count;
        Partner pd = null;
        for (int i = 0; i < count; ++i)
        {
            pd = nearbyPartners[i] as Partner;
            if (null != pd && uuid == pd.uuid && pd.roleData!=null)
            {
                return pd;
            }
        }
        return null;
    }

    #endregion

    /*-----------------------------------------------------------------------------------*/
    #region 可供Lua层使用的接口

    /// <summary> 同屏玩家显示控制</summary>
    public int playerDisable
    {
        get { return _playerDisable; }
        // Stores the flag and re-runs PlayerDisableHandler. Then it closes LayerManager layer 12
        // for 1 and opens it for any other value.
        set
        {
            _playerDisable = value;
            PlayerDisableHandler();
            if (_playerDisable == 1)
            {
                LayerManager.Instance.CloseLayer(12);
            }
            else
            {
                LayerManager.Instance.OpenLayer(12);
            }
        }
    }

    /// <summary> 同屏玩家显示允许个数 </summary>
    public int playerDisableNums
    {
        get { return _playerDisableNums; }
        // Changing the limit re-runs PlayerDisableHandler over current players, and CreateRole
        // reads it for each new one.
        set
        {
            _playerDisableNums = value;
            PlayerDisableHandler();
        }
    }

    /// <summary>怪物显示控制</summary>
    public int monsterDisable
    {
        get { return _monsterDisable; }
        // Only toggles layer 13: closed for 1, open for any other value.
        set
        {
            _monsterDisable = value;
            if (_monsterDisable == 1)
            {
                LayerManager.Instance.CloseLayer(13);
            }
            else
            {
                LayerManager.Instance.OpenLayer(13);
            }
        }
    }

    /// <summary> 怪物显示允许个数 </summary>
    public int monsterDisableNums
    {
        get { return _monsterDisableNums; }
        // Plain storage, read by MonsterDisableHandler.
        set
        {
            _monsterDisableNums = value;
        }
    }

    /// <summary> 自己宠物显示控制 </summary>
    public int myPartnerDisable
    {
        get { return _myPartnerDisable; }
        set
        {
            _myPartnerDisable = value;
            PartnerDisableHandler();
        }
    }


    /// <summary> 自己法宝显示控制 </summary>
    public int myTalismanDisable
    {
        get { return _myTalismanDisable; }
        set
        {
            _myTalismanDisable = value;
            MyTalismanDisableHandler();
        }
    }

    /// <summary> 自己日常任务变身显示控制 </summary>
    public int myDailyShapeDisable
    {
        get { return _myDailyShapeDisable; }
        set
        {
            _myDailyShapeDisable = value;
            MyDailyShapeDisableHandler();
        }
    }

    /// <summary> 自己翅膀显示控制 </summary>
    public int myWingDisable
    {
        get { return _myWingDisable; }
        set
        {
            _myWingDisable = value;
            MyWingDisableHandler();
        }
    }

    /// <summary> 他人称号显示控制 </summary>
    public int titleDisable
    {
        get { return _titleDisable; }
        // Plain storage with no side effect in this class.
        set { _titleDisable = value; }
    }

    /// <summary> 非同屏玩家特效显示控制 </summary>
    public int effectDisable
    {
        get { return _effectDisable; }
        // Layer 16 is closed for 1 and opened otherwise. myEffectDisable does the same with layer
        // 15 and mapEffectDisable with layer 10.
        set
        {
            _effectDisable = value;
            if (_effectDisable == 1)
            {
                LayerManager.Instance.CloseLayer(16);
            }
            else
            {
                LayerManager.Instance.OpenLayer(16);
            }
        }
    }

    /// <summary> 同屏玩家特效显示控制 </summary>
    public int myEffectDisable
    {
        get { return _myEffectDisable; }
        set
        {
            _myEffectDisable = value;
            if (_myEffectDisable == 1)
            {
                LayerManager.Instance.CloseLayer(15);
            }
            else
            {
                LayerManager.Instance.OpenLayer(15);
            }
        }
    }

    /// <summary> 地表特效显示控制 </summary>
    public int mapEffectDisable
    {
        // Write-only: nothing is stored, and the value only opens or closes layer 10.
        set
        {
            if (value == 1) {
                LayerManager.Instance.CloseLayer(10);
            } else {
                LayerManager.Instance.OpenLayer(10);
            }
        }
    }

    /// <summary> 装备掉落通知背景颜色控制 </summary>
    public int hangEquipQuality
    {
        // Its backing field starts at 1, while the other switches start at 0.
        get { return _hangEquipQuality; }
        set { _hangEquipQuality = value; }
    }

    /// <summary> 主角镜头抖动控制 </summary>
    public int shakeDisable
    {
        // Plain storage with no side effect in this class.
        get { return _shakeDisable; }
        set { _shakeDisable = value; }
    }

    #endregion
    /*-----------------------------------------------------------------------------------*/
     
    private int _hangEquipQuality = 1;

    // 模型需要缓存的特效
    public void SetModelEffect(Transform body, GameObject tempObj) {
        // Collects tempObj and all its descendants, inactive ones included. Those whose names
        // start with FIGHT_ or GUI_ are copied onto body.
        Transform[] tempArray = tempObj.GetComponentsInChildren<Transform>(true);
        foreach (Transform tempTrans in tempArray) {
            if (tempTrans.name.StartsWith("FIGHT_") || tempTrans.name.StartsWith("GUI_")) {
                // Transform.Find with a plain name searches only body's direct children. A copy is
                // made only when body has a child named like the effect's parent.
                Transform attachTrans = body.Find(tempTrans.parent.name);
                if (attachTrans != null) {
                    GameObject newObj = GameObject.Instantiate(tempTrans.gameObject, Vector3.zero, Quaternion.identity);
                    // Instantiate appends (Clone) to the name, and it is stripped so the copy
                    // keeps the source name. The copy starts inactive.
                    newObj.name = newObj.name.Replace("(Clone)", string.Empty);
                    newObj.transform.SetParent(attachTrans, false);
                    newObj.SetActive(false);
                }
            }
        }

        // tempObj is destroyed once its effects are copied, so callers must not use it afterwards.
        GameObject.Destroy(tempObj);
    }
     
    /// <summary>
    /// Returns the first nearby boss monster with a camera animation whose uuid is not yet in
    /// Global.playedBossStoryRoleDic, or null.
    /// </summary>
    public Role GetNeedStoryBoss() {
        for (int i = 0; i < nearbyMonsters.Count; i++) {
            if (nearbyMonsters[i] is Monster) {
                Monster monster = nearbyMonsters[i] as Monster;
                if (monster.isBoss && monster.cfg.cameraAnimation > 0 && !Global.playedBossStoryRoleDic.ContainsKey(monster.uuid)) {
                    return monster;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Full teardown: RemoveAll runs first, then the root objects are destroyed and nulled so the
    /// next CreateMaster recreates them.
    /// </summary>
    public void Destroy()
    {
        RemoveAll();

        GameObject.Destroy(playerRoot);
        GameObject.Destroy(monsterRoot);
        GameObject.Destroy(otherRoot);
        GameObject.Destroy(npcRoot);
        GameObject.Destroy(gatherRoot);
        GameObject.Destroy(teleporterRoot);
        GameObject.Destroy(dropRoot);
        playerRoot = null;
        monsterRoot = null;
        otherRoot = null;
        npcRoot = null;
        gatherRoot = null;
        teleporterRoot = null;
        dropRoot = null;
    }
}
