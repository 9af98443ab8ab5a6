/*
 * Loads random chat rows from a Lua config into lists keyed by role ID, then shows speech bubbles
 * over nearby monsters and over the player's own partner. Init must run first because it creates
 * the lookup that GetChat, GetDes and the bubble methods read. StartBubble caches the partner UUID
 * and player level, and Update uses them on every frame until StopBubble clears the flag.
 * BubbleByUUID shows a chosen line on a specific monster whether or not bubbles are started.
 */
using XLua;
using System;
using System.Collections.Generic;
using UnityEngine;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class BubbleManager : SingletonMono<BubbleManager>
{
    // 怪物气泡出现间隔
    private int monsterInteval = 7;
    // 伙伴气泡出现间隔
    private int partnerInteval = 10;

    /// <summary>
    /// One config row: text lines for a role, valid for levels min_lv to max_lv inclusive and
    /// optionally only on the listed maps.
    /// </summary>
    private struct ChatData
    {
        public int id;
        public List<string> desc;
        public List<int> mapIDs;
        public Dictionary<int, int> mapDict;
        public int max_lv;
        public int min_lv;
        public int roleID;
    }

    /// <summary>
    /// Rows are kept in config iteration order per role, and GetChat returns the first match, so
    /// that order decides precedence.
    /// </summary>
    private Dictionary<int, List<ChatData>> chatDict;

    private bool isStarting = false;

    // 当前玩家的伙伴
    ulong MyPartnerUUID;

    // 怪物气泡累计时间
    private float checkMonsterInteval = 0;
    private float checkPartnerInteval = 0;

    // 玩家等级
    private int playerLv;

    // 副本类型
    private int mapType;

    public void Init()
    {
        chatDict = new Dictionary<int, List<ChatData>>();
        // Each config entry is converted to a ChatData and passed to InitChatList.
        LuaTable table = LuaFunction.require.Invoke("Configs/random_chat_config") as LuaTable;
        table.ForEach<string, ChatData>(InitChatList);
    }

    private void InitChatList(string id, ChatData data)
    {
        int roleID = data.roleID;
        List<ChatData> chats;
        if (!chatDict.ContainsKey(roleID))
        {
            chats = new List<ChatData>();
            chatDict.Add(roleID, chats);
        }
        else
        {
            chats = chatDict[roleID];
        }
        // ChatData is a struct, so mapDict must be set on this copy before Add stores it. Rows
        // with no map list keep a null mapDict, which GetChat accepts on every map, and duplicate
        // map IDs collapse into one key.
        if (data.mapIDs != null && data.mapIDs.Count > 0)
        {
            data.mapDict = new Dictionary<int, int>();
            foreach (int mapID in data.mapIDs)
            {
                data.mapDict[mapID] = 1;
            }
        }
        chats.Add(data);
    }

    // 获取随机聊天气泡信息
    private List<string> GetChat(int roleID, int mapID, int lv)
    {
        if (chatDict.ContainsKey(roleID))
        {
            List<ChatData> chats = chatDict[roleID];
            int length = chats.Count;
            // Example: given rows [lv 1-10, map 5] then [lv 1-99, any map], level 8 on map 3 skips
            // the first row and returns the second row's lines.
            for (int i = 0; i < length; i++)
            {
                var data = chats[i];
                if (lv >= data.min_lv && lv <= data.max_lv)
                {
                    if (data.mapDict == null || (data.mapDict != null && data.mapDict.ContainsKey(mapID)))
                    {
                        return data.desc;
                    }
                }
            }
        }
        return null;
    }

    // 获取气泡信息
    private string GetDes(int id)
    {
        // Linear search across every role; returns the first line of the first row with this id,
        // or null.
        foreach (var pair in chatDict)
        {
            for (int i = 0; i < pair.Value.Count; i++)
            {
                if (pair.Value[i].id == id)
                {
                    var data = pair.Value[i];
                    return data.desc[0];
                }
            }
        }
        return null;
    }

    // 开启气泡
    public void StartBubble()
    {
        isStarting = true;
        // Level is read only here, so a level-up after StartBubble does not change which rows
        // match until it is called again.
        MyPartnerUUID = RoleManager.Instance.GetOtherUUID(10, RoleManager.Instance.master.uuid);
        playerLv = RoleManager.Instance.master.roleData.level;
        mapType = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()).type;
    }

    // 停止气泡
    public void StopBubble()
    {
        isStarting = false;
    }
    
    private void Update()
    {
        if(!isStarting)
            return;

        // 随机怪物气泡
        int monsterLen = RoleManager.Instance.nearbyMonsters.Count;
        if (monsterLen > 0)
        {
            // The timer grows only while monsters are nearby and restarts from zero when it fires,
            // so with an interval of 7 a bubble is tried after about 7 seconds of accumulated
            // frame time.
            checkMonsterInteval += Time.deltaTime;
            if(checkMonsterInteval >= monsterInteval)
            {
                checkMonsterInteval = 0;
                // The integer Range excludes its maximum, so idx falls within 0 to monsterLen - 1.
                int idx = UnityEngine.Random.Range(0, monsterLen);
                var monster = RoleManager.Instance.nearbyMonsters[idx] as Monster;
                // The timer is already reset, so a hidden or missing body skips this round and
                // waits a full interval.
                if (monster != null && monster.body != null && monster.body.gameObject.activeSelf)
                {
                    var canvasBubbleLogic = monster.GetLogic(LogicType.CANVAS_BUBBLE) as CanvasBaseLogic;
                    // A monster's config id is the role key for its chat rows.
                    var chats = GetChat(monster.cfg.id, RoleManager.Instance.curMapInfo.map_id, playerLv);
                    if (canvasBubbleLogic != null && chats != null)
                    {
                        int idx2 = chats.Count;
                        canvasBubbleLogic.Call("ShowBubble", chats[UnityEngine.Random.Range(0, idx2)]);
                    }
                }
            }
        }

        // 随机伙伴气泡
        int partnerLen = RoleManager.Instance.nearbyPartners.Count;
        if (partnerLen > 0)
        {
            checkPartnerInteval += Time.deltaTime;
            if (checkPartnerInteval >= partnerInteval)
            {
                checkPartnerInteval = 0;
                for (int i = 0; i < partnerLen; i++)
                {
                    Role partner = RoleManager.Instance.nearbyPartners[i];
                    if (partner.uuid == MyPartnerUUID)
                    {
                        var canvasBubbleLogic = partner.GetLogic(LogicType.CANVAS_BUBBLE) as CanvasBaseLogic;
                        // Partner lines are looked up under role key 1, not the partner's own id.
                        var chats = GetChat(1, RoleManager.Instance.curMapInfo.map_id, playerLv);
                        if (canvasBubbleLogic != null && chats != null)
                        {
                            int idx = chats.Count;
                            canvasBubbleLogic.Call("ShowBubble", chats[UnityEngine.Random.Range(0, idx)]);
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 根据怪物UUID，触发冒泡
    /// </summary>
    public void BubbleByUUID(ulong uuid, int chatID)
    {
        int monsterLen = RoleManager.Instance.nearbyMonsters.Count;
        if (monsterLen > 0)
        {
            // Resetting here delays the next random monster bubble by a full interval, even when
            // no monster matches uuid.
            checkMonsterInteval = 0;
            for (int i = 0; i < monsterLen; i++)
            {
                Role monster = RoleManager.Instance.nearbyMonsters[i];
                if (monster.uuid == uuid)
                {
                    string str = GetDes(chatID);
                    CanvasBaseLogic canvasBubbleLogic = monster.GetLogic(LogicType.CANVAS_BUBBLE) as CanvasBaseLogic;
                    if (canvasBubbleLogic != null)
                    {
                        canvasBubbleLogic.Call("ShowBubble", str);
                    }
                    break;
                }
            }
        }
    }
}
