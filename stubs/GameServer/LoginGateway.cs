// Stand-in for the game's login server and gateway: answers the client's messages over TCP on loopback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Proto;

namespace GameServer
{
    /// <summary>A message the server received: the port it came on ("login"/"gateway"), its id and decoded body.</summary>
    public class ReceivedMessage
    {
        public string Port;
        public int MsgId;
        public ProtoMessage Message;   // null when the id has no registered UserProtoNNNNNN class
    }

    /// <summary>
    /// Wire format (client Socket.EncodeSocket / ByteArrayBuffer), little-endian:
    /// client → server [int32 bodyLen][int32 seq][int32 msgId][int32 0] + body;
    /// server → client [int32 bodyLen][int32 msgId][int32 code] + body; body = the project's protobuf messages.
    /// </summary>
    public class LoginGateway : IDisposable
    {
        // 001002.authResult: the values of the client's `LoginResult { Sucess, Fail }` (LoginModule.OnGetGateway).
        public const uint AUTH_SUCCESS = 0;
        public const uint AUTH_FAIL = 1;
        public const uint PLAYER_TYPE = 1;      // RoleManager.CreateRole: objectType 1 = player
        public const uint MOVE_PATH = 3;        // 002004.moveType of a walk (4 would be a leap)
        public const int PATROL_REST_MS = 2000; // a patrolling role waits this long at each point

        private class Session
        {
            public string port;
            public TcpClient client;
            public NetworkStream stream;
            public uint loginType;
            public Role role;
            public uint inMap;                  // the map whose scene the client entered (002001), 0 while it changes maps
        }

        private class Role
        {
            public string account;
            public ulong guid;
            public uint createTime;
            public uint firstLoadedSceneTime;
            public uint map;                    // where the role is: its map and position (server X/Y, height; 002003 moves it)
            public float posX, posY, height;
            public uint mountBattleMode; // 002039 opType
        }

        private readonly TcpListener loginListener;
        private readonly TcpListener gatewayListener;
        private readonly World world;
        private readonly Action<string> log;
        private readonly List<Session> sessions = new List<Session>();
        private readonly List<ReceivedMessage> received = new List<ReceivedMessage>();
        private readonly Dictionary<string, string> keys = new Dictionary<string, string>();   // gate key → account
        private readonly Dictionary<string, string> reloginKeys = new Dictionary<string, string>();   // relogin key (001004) → account
        private readonly Dictionary<string, Role> roles = new Dictionary<string, Role>();      // account → its role
        private ulong nextGuid = 10001;
        private readonly Dictionary<ulong, int> patrolSteps = new Dictionary<ulong, int>();       // patrolling role → legs walked
        private readonly Dictionary<ulong, DateTime> patrolDue = new Dictionary<ulong, DateTime>(); // → when it walks the next leg
        private volatile bool stopped;
        // A killed monster goes after REMOVE_DELAY_MS leaving one drop, and comes back after RESPAWN_DELAY_MS.
        public const int REMOVE_DELAY_MS = 1000, RESPAWN_DELAY_MS = 6000;
        public const uint DROP_TYPE = 6, DROP_ITEM = 300300001;      // RoleManager.CreateRole: objectType 6; the coin row of item_proto
        private readonly Dictionary<ulong, World.Role> drops = new Dictionary<ulong, World.Role>();   // drops lying in the world
        private ulong nextDropGuid = 800001;

        /// <summary>When set, 001001 is answered with authResult = AUTH_FAIL and this errorDesc.</summary>
        public string LoginFailDesc;

        /// <summary>Cleared: 001011 heartbeats go unanswered (as from a server that no longer hears the client).</summary>
        public bool AnswerHeartbeats = true;

        public const uint LOGIN_RELOGIN = 1;    // 001003/001010.loginType: the client's ELoginType.Relogin
        public const string EMPTY_ACCOUNT_DESC = "账号不能为空";

        public int LoginPort { get { return ((IPEndPoint)loginListener.LocalEndpoint).Port; } }
        public int GatewayPort { get { return ((IPEndPoint)gatewayListener.LocalEndpoint).Port; } }
        public World World { get { return world; } }

        public ReceivedMessage[] Received
        {
            get { lock (received) return received.ToArray(); }
        }

        public LoginGateway(IPAddress address, int loginPort, World world, Action<string> log)
        {
            ProtoFactory.Instance();            // its lazy creation is not thread-safe: create it here, once
            this.world = world;
            this.log = log ?? (s => { });
            loginListener = new TcpListener(address, loginPort);
            gatewayListener = new TcpListener(address, 0);
            loginListener.Start();
            gatewayListener.Start();
            Task.Run(() => AcceptLoop(loginListener, "login"));
            Task.Run(() => AcceptLoop(gatewayListener, "gateway"));
            Task.Run(PatrolLoop);
        }

        private async Task AcceptLoop(TcpListener listener, string port)
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                Session session = new Session { port = port, client = client, stream = client.GetStream() };
                lock (sessions) sessions.Add(session);
                log("[" + port + "] client connected");
                _ = Task.Run(() => ReadLoop(session));
            }
        }

        private void ReadLoop(Session session)
        {
            byte[] header = new byte[16];
            try
            {
                while (ReadFully(session.stream, header, 16))
                {
                    int bodyLen = BitConverter.ToInt32(header, 0);
                    int msgId = BitConverter.ToInt32(header, 8);
                    // [msgId][0][body]: ProtoFactory.Deserialize reads the body from offset 8
                    byte[] packet = new byte[8 + bodyLen];
                    Array.Copy(header, 8, packet, 0, 8);
                    if (!ReadFully(session.stream, packet, bodyLen, 8)) break;
                    string typeName = "UserProto" + msgId.ToString("D6");
                    ProtoMessage msg = ProtoFactory.Instance().create_instance(typeName) == null ? null
                        : ProtoFactory.Instance().Deserialize(new MemoryStream(packet, 0, packet.Length, false, true), typeName);
                    ReceivedMessage entry = new ReceivedMessage { Port = session.port, MsgId = msgId, Message = msg };
                    lock (received) received.Add(entry);
                    log("[" + session.port + "] received " + msgId.ToString("D6") + " " + Describe(msg));
                    if (session.port == "login") OnLoginMessage(session, msgId, msg);
                    else OnGatewayMessage(session, msgId, msg);
                }
            }
            catch (Exception e)
            {
                log("[" + session.port + "] " + e.GetType().Name + ": " + e.Message);
            }
            lock (sessions) sessions.Remove(session);
            session.client.Close();
            log("[" + session.port + "] client disconnected");
        }

        private static bool ReadFully(Stream stream, byte[] buffer, int count, int offset = 0)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, offset + read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        private void OnLoginMessage(Session session, int msgId, ProtoMessage msg)
        {
            if (msgId != 1001) { log("[login] not answered: " + msgId.ToString("D6")); return; }
            UserProto001001 req = (UserProto001001)msg;
            UserProto001002 rsp = new UserProto001002();
            if (LoginFailDesc != null || string.IsNullOrEmpty(req.accountName))
            {
                rsp.authResult = AUTH_FAIL;
                rsp.errorDesc = LoginFailDesc ?? EMPTY_ACCOUNT_DESC;
            }
            else
            {
                rsp.authResult = AUTH_SUCCESS;
                rsp.gateServerIP = ((IPEndPoint)gatewayListener.LocalEndpoint).Address.ToString();
                rsp.gateServerPort = GatewayPort;
                rsp.gateServerAuthKey = NewKey(req.accountName);
            }
            Send(session, 1002, 0, rsp);
        }

        private void OnGatewayMessage(Session session, int msgId, ProtoMessage msg)
        {
            uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            switch (msgId)
            {
                case 1003:
                    UserProto001003 login = (UserProto001003)msg;
                    string account;
                    Dictionary<string, string> issued = login.loginType == LOGIN_RELOGIN ? reloginKeys : keys;
                    lock (keys) issued.TryGetValue(login.gateServerAuthKey, out account);
                    if (account != login.accountName)
                    {
                        Send(session, 1004, 100401, null);     // a key the login server did not give this account
                        return;
                    }
                    session.loginType = login.loginType;
                    lock (roles)
                    {
                        if (!roles.TryGetValue(account, out session.role))
                        {
                            session.role = new Role { account = account, guid = nextGuid++, createTime = now, map = world.mapID,
                                posX = world.master.posX, posY = world.master.posY, height = world.master.height };
                            roles.Add(account, session.role);
                        }
                    }
                    Send(session, 1004, 0, new UserProto001004 { reloginKey = NewKey(account, reloginKeys) });
                    Send(session, 1008, 0, new UserProto001008 { roleGuid = session.role.guid, roleName = account,
                        career = world.master.career, level = world.master.level, roleCreateTime = session.role.createTime });
                    break;
                case 1009:
                    if (session.role == null || ((UserProto001009)msg).chooseRoleGuid != session.role.guid)
                    {
                        log("[gateway] 001009 for a role not offered: not answered");
                        return;
                    }
                    World.Master m = world.master;
                    Send(session, 1010, 0, new UserProto001010 { loginType = session.loginType, roleGuid = session.role.guid,
                        roleName = session.role.account, career = m.career, level = m.level, curExp = m.exp, curHP = m.hp,
                        maxHp = m.maxHp, mapID = session.role.map, curPosX = session.role.posX, curPosY = session.role.posY, curPosHeight = session.role.height,
                        serverUnixTime = now, firstLoadedSceneTime = session.role.firstLoadedSceneTime });
                    break;
                case 1011:
                    if (!AnswerHeartbeats) break;
                    Send(session, 1012, 0, new UserProto001012 { pingSendTime = ((UserProto001011)msg).pingSendTime,
                        pingRecvTime = (ulong)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
                    break;
                case 2001:
                    if (session.role == null) { log("[gateway] 002001 before a role was chosen: not answered"); return; }
                    if (session.role.firstLoadedSceneTime == 0) session.role.firstLoadedSceneTime = now;
                    lock (hps) hps.Clear();     // the world's hp again

                    Send(session, 2002, 0, new UserProto002002 { playerCreationData = MasterData(session.role) });
                    UserProto002008 others = new UserProto002008();
                    foreach (World.Role role in world.RolesOf(session.role.map))
                    {
                        if (Hp(role.guid, 1) == 0) continue;        // killed, not back yet
                        float[] at = PatrolPosition(role);
                        tagProtoSingleObjectCreationData data = Creation(role.guid, role.type, at[0], at[1], role.height, role.props);
                        data.monsterData.monsterName = role.name;
                        if (role.type == PLAYER_TYPE) data.plrData.plrName = role.name;
                        others.createObjectList.Add(data);
                    }
                    Send(session, 2008, 0, others);
                    Send(session, 1044, 0, new UserProto001044 { serverUnixTime = now });
                    session.inMap = session.role.map;
                    break;
                case 2005:
                    // Teleport: the role goes where the client asks, on the ground (the master's start height); another
                    // map is entered by the client's 002001 once it loaded that scene.
                    if (session.role == null) { log("[gateway] 002005 before a role was chosen: not answered"); return; }
                    UserProto002005 teleport = (UserProto002005)msg;
                    if (teleport.destSceneID != session.role.map) session.inMap = 0;
                    session.role.map = teleport.destSceneID;
                    session.role.posX = teleport.destPosX;
                    session.role.posY = teleport.destPosY;
                    session.role.height = world.master.height;
                    Send(session, 2006, 0, new UserProto002006 { descSceneID = session.role.map, destPosX = session.role.posX,
                        destPosY = session.role.posY, destHeight = session.role.height });
                    break;
                case 2003:
                    if (session.role == null) return;
                    UserProto002003 move = (UserProto002003)msg;
                    session.role.posX = move.destPosX;
                    session.role.posY = move.destPosY;
                    break;
                case 2019:
                    ulong loot = ((UserProto002019)msg).lootItemGuid;
                    bool lying;
                    lock (drops) lying = drops.Remove(loot);
                    if (lying) Send(session, 2010, 0, Removal(loot));
                    break;
                case 2039:
                    // The mount's battle mode: kept as the client sent it.
                    if (session.role == null) return;
                    session.role.mountBattleMode = ((UserProto002039)msg).opType;
                    break;
                case 3001:
                    OnCastSkill(session, (UserProto003001)msg);
                    break;
                case 2037:      // the roll jump: the master lands where it asked, on the world's ground
                    if (session.role == null) return;
                    UserProto002037 jump = (UserProto002037)msg;
                    session.role.posX = jump.destPosX;
                    session.role.posY = jump.destPosY;
                    Send(session, 2038, 0, new UserProto002038 { objectGuid = session.role.guid, destPosX = jump.destPosX,
                        destPosY = jump.destPosY, destPosHeight = world.master.height });
                    break;
                case 15099:
                    // A recharge order for the item asked; no payment is ever confirmed here.
                    Send(session, 15100, 0, new UserProto015100 { rechargeShopItemID = ((UserProto015099)msg).rechargeShopItemID,
                        orderID = Guid.NewGuid().ToString("N") });
                    break;
                default:
                    log("[gateway] not answered: " + msgId.ToString("D6"));
                    break;
            }
        }

        /// <summary>A world monster killed by the session's master: removed after a short delay, leaving one drop of the master's
        /// where it died; it comes back at its world-file place later.</summary>
        private void MonsterKilled(Session session, World.Role monster)
        {
            ulong owner = session.role.guid;
            Task.Delay(REMOVE_DELAY_MS).ContinueWith(t =>
            {
                SendToClients(2010, 0, Removal(monster.guid));
                World.Role drop;
                lock (drops)
                {
                    float[] at = PatrolPosition(monster);
                    drop = new World.Role { guid = nextDropGuid++, type = DROP_TYPE, posX = at[0], posY = at[1], height = monster.height };
                    drops.Add(drop.guid, drop);
                }
                // DropStruct: 2 item id, 3 amount, 7 ownerType (1: a player), 8 owner, 12 openTime, 13 dropType (1: an item)
                ulong[][] props = { new ulong[] { 2, DROP_ITEM }, new ulong[] { 3, 1 }, new ulong[] { 7, 1 }, new ulong[] { 8, owner },
                    new ulong[] { 12, (ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds() }, new ulong[] { 13, 1 } };
                foreach (ulong[] p in props) drop.props[(uint)p[0]] = p[1];
                UserProto002008 created = new UserProto002008();
                created.createObjectList.Add(Creation(drop.guid, drop.type, drop.posX, drop.posY, drop.height, drop.props));
                SendToClients(2008, 0, created);
            });
            Task.Delay(RESPAWN_DELAY_MS).ContinueWith(t =>
            {
                lock (hps) hps.Remove(monster.guid);        // back with the world's hp
                lock (patrolSteps) patrolSteps.Remove(monster.guid);
                UserProto002008 back = new UserProto002008();
                tagProtoSingleObjectCreationData data = Creation(monster.guid, monster.type, monster.posX, monster.posY, monster.height, monster.props);
                data.monsterData.monsterName = monster.name;
                back.createObjectList.Add(data);
                SendToClients(2008, 0, back);
            });
        }

        private static UserProto002010 Removal(ulong guid)
        {
            UserProto002010 removal = new UserProto002010();
            removal.removeObjectGuids.Add(guid);
            return removal;
        }

        // Combat (003001): the answer 003002, then a hit on each monster the request names within HIT_RANGE of its target
        // position: a fifth of the monster's max hp per skill level (skill id = number * 1000 + level), its new hp (002012),
        // the hits to the caster (003006, castResult 2 when the hp reaches 0); each monster left alive that has a world
        // "skill" fights back with it (003004) and hits the master by the same rule; a master at 0 hp is relived after
        // RELIVE_MS (003008).
        public const float HIT_RANGE = 6f;
        public const int RELIVE_MS = 3000;
        private const uint TEXT_HIT = 2 << 16;                  // castResult high 16 bits: the floating text (2 = a hit)
        private readonly Dictionary<ulong, ulong> hps = new Dictionary<ulong, ulong>();

        private void OnCastSkill(Session session, UserProto003001 req)
        {
            ulong master = session.role.guid;
            Send(session, 3002, 0, new UserProto003002());
            List<World.Role> struck = new List<World.Role>();
            UserProto003006 hits = new UserProto003006 { casterGuid = master, castSkillID = req.skillID };
            UserProto002012 hpUpdate = new UserProto002012();
            foreach (World.Role r in world.RolesOf(session.role.map))
            {
                bool named = r.guid == req.mainTargetGuid || (req.otherTargetGuids != null && req.otherTargetGuids.Contains(r.guid));
                float[] at = PatrolPosition(r);
                float dx = at[0] - req.targetPos.posX, dy = at[1] - req.targetPos.posY;
                if (r.type != 2 || !named || dx * dx + dy * dy > HIT_RANGE * HIT_RANGE || Hp(r.guid, MaxHp(r, 7)) == 0) continue;
                hits.castResults.Add(Strike(r.guid, Hp(r.guid, MaxHp(r, 7)), MaxHp(r, 6), req.skillID, hpUpdate));
                struck.Add(r);
            }
            if (struck.Count == 0) return;
            Send(session, 2012, 0, hpUpdate);
            Send(session, 3006, 0, hits);
            foreach (World.Role r in struck)
            {
                if (Hp(r.guid, 0) == 0) MonsterKilled(session, r);
                if (Hp(r.guid, 0) == 0 || r.skill == 0) continue;
                uint skill = r.skill * 1000 + 1;
                Send(session, 3004, 0, new UserProto003004 { casterGuid = r.guid, castSkillID = skill, mainTargetGuid = master });
                hpUpdate = new UserProto002012();
                hits = new UserProto003006 { casterGuid = r.guid, castSkillID = skill };
                hits.castResults.Add(Strike(master, Hp(master, world.master.hp), world.master.maxHp, skill, hpUpdate));
                Send(session, 2012, 0, hpUpdate);
                Send(session, 3006, 0, hits);
                if (Hp(master, 0) == 0)
                {
                    Task.Delay(RELIVE_MS).ContinueWith(t =>
                    {
                        lock (hps) hps[master] = world.master.maxHp;
                        Send(session, 3008, 0, new UserProto003008 { relivePlayerGuid = master, reliveHp = world.master.maxHp });
                    });
                    break;
                }
            }
        }

        private static ulong MaxHp(World.Role r, uint prop)
        {
            return r.props.TryGetValue(prop, out ulong hp) || r.props.TryGetValue(6, out hp) ? hp : 0;
        }

        // The role's hp, the world's until it is hit.
        private ulong Hp(ulong guid, ulong worldHp)
        {
            lock (hps) return hps.TryGetValue(guid, out ulong hp) ? hp : worldHp;
        }

        // A hit on the role: its new hp (into hpUpdate, prop 7 = CUR_HP) and the cast result.
        private tagProtoSkillCastResult Strike(ulong guid, ulong hp, ulong maxHp, uint skillID, UserProto002012 hpUpdate)
        {
            ulong damage = Math.Min(hp, maxHp / 5 * (skillID % 1000));
            lock (hps) hps[guid] = hp - damage;
            tagProtoSingleObjectPropUpdate update = new tagProtoSingleObjectPropUpdate { objGuid = guid };
            update.updateProps.Add(new tagProtoObjectSinglePropData { propIndex = 7, propValue = hp - damage });
            hpUpdate.updateObjects.Add(update);
            return new tagProtoSkillCastResult { targetGuid = guid, castResult = TEXT_HIT | (hp == damage ? 2u : 1u), damageValue = (uint)damage };
        }

        private tagProtoSingleObjectCreationData MasterData(Role role)
        {
            World.Master m = world.master;
            Dictionary<uint, ulong> props = new Dictionary<uint, ulong>(m.props);
            props[3] = m.level;         // RolePropertyType.LEVEL
            props[6] = m.maxHp;         // MAX_HP
            props[7] = m.hp;            // CUR_HP
            props[18] = m.career;       // PlayerPropertyType.CAREER
            props[19] = m.exp;          // CUR_EXP
            tagProtoSingleObjectCreationData data = Creation(role.guid, PLAYER_TYPE, role.posX, role.posY, role.height, props);
            data.plrData.plrName = role.account;
            return data;
        }

        /// <summary>Where a role is: its world position until it walks its patrol, then the patrol point it walked to.</summary>
        private float[] PatrolPosition(World.Role role)
        {
            int steps;
            lock (patrolSteps) patrolSteps.TryGetValue(role.guid, out steps);
            return steps == 0 ? new[] { role.posX, role.posY } : role.patrol[(steps - 1) % role.patrol.Count];
        }

        /// <summary>Walks each role with a patrol to its next point (002004 to the clients in its map) once it rested
        /// PATROL_REST_MS there, while a client is in that map.</summary>
        private async Task PatrolLoop()
        {
            while (!stopped)
            {
                await Task.Delay(100);
                DateTime now = DateTime.UtcNow;
                foreach (uint map in new HashSet<uint>(world.maps.Keys) { world.mapID })
                {
                    Session[] here;
                    lock (sessions) here = sessions.FindAll(s => s.inMap == map).ToArray();
                    foreach (World.Role role in world.RolesOf(map))
                    {
                        DateTime due;
                        if (role.patrol.Count == 0 || Hp(role.guid, 1) == 0) continue;     // a killed role walks again once back
                        if (here.Length == 0) { patrolDue.Remove(role.guid); continue; }
                        if (!patrolDue.TryGetValue(role.guid, out due)) { patrolDue[role.guid] = now.AddMilliseconds(PATROL_REST_MS); continue; }
                        if (now < due) continue;
                        float[] from = PatrolPosition(role);
                        lock (patrolSteps) patrolSteps[role.guid] = (patrolSteps.TryGetValue(role.guid, out int steps) ? steps : 0) + 1;
                        float[] to = PatrolPosition(role);
                        UserProto002004 move = new UserProto002004();
                        move.objMovmentList.Add(new tagProtoSingleObjectMovmentData { objGuid = role.guid, moveType = MOVE_PATH,
                            srcPosX = from[0], srcPosY = from[1], srcHeight = role.height, destPosX = to[0], destPosY = to[1], destHeight = role.height });
                        foreach (Session session in here) Send(session, 2004, 0, move);
                        // it walks at its speed (RolePropertyType.SPEED, cm/s) before it rests again
                        ulong speed;
                        float seconds = role.props.TryGetValue(8, out speed) && speed > 0 ? (float)Math.Sqrt(Math.Pow(to[0] - from[0], 2) + Math.Pow(to[1] - from[1], 2)) / (speed / 100f) : 0;
                        patrolDue[role.guid] = now.AddMilliseconds(seconds * 1000 + PATROL_REST_MS);
                    }
                }
            }
        }

        private static tagProtoSingleObjectCreationData Creation(ulong guid, uint type, float x, float y, float height, Dictionary<uint, ulong> props)
        {
            tagProtoSingleObjectCreationData data = new tagProtoSingleObjectCreationData();
            data.objectGuid = guid;
            data.objectType = type;
            data.curPosX = x;
            data.curPosY = y;
            data.curPosHeight = height;
            data.propList.Add(new tagProtoObjectSinglePropData { propIndex = 0, propValue = guid });   // RolePropertyType.GUID
            data.propList.Add(new tagProtoObjectSinglePropData { propIndex = 1, propValue = type });   // TYPE
            foreach (KeyValuePair<uint, ulong> prop in props)
            {
                data.propList.Add(new tagProtoObjectSinglePropData { propIndex = prop.Key, propValue = prop.Value });
            }
            return data;
        }

        private string NewKey(string account, Dictionary<string, string> issued = null)
        {
            string key = Guid.NewGuid().ToString("N");
            lock (keys) (issued ?? keys)[key] = account;
            return key;
        }

        /// <summary>Sends a reply with any id and code (body may be null) to every connected client.</summary>
        public void SendToClients(int msgId, int code, ProtoMessage body = null)
        {
            Session[] all;
            lock (sessions) all = sessions.ToArray();
            foreach (Session session in all) Send(session, msgId, code, body);
        }

        /// <summary>Drops every client's connection at once (a reset, as a lost network leaves it); the server keeps its keys.</summary>
        public void DropClients()
        {
            Session[] all;
            lock (sessions) all = sessions.ToArray();
            foreach (Session session in all)
            {
                session.client.LingerState = new LingerOption(true, 0);
                session.client.Close();
            }
        }

        private void Send(Session session, int msgId, int code, ProtoMessage body)
        {
            byte[] bytes = new byte[0];
            if (body != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    ProtoFactory.Instance().Serialize(ms, body);
                    bytes = ms.ToArray();
                }
            }
            byte[] packet = new byte[12 + bytes.Length];
            BitConverter.GetBytes(bytes.Length).CopyTo(packet, 0);
            BitConverter.GetBytes(msgId).CopyTo(packet, 4);
            BitConverter.GetBytes(code).CopyTo(packet, 8);
            bytes.CopyTo(packet, 12);
            try
            {
                lock (session) session.stream.Write(packet, 0, packet.Length);
                log("[" + session.port + "] sent " + msgId.ToString("D6") + " code " + code + " " + Describe(body));
            }
            catch (Exception e)
            {
                log("[" + session.port + "] send " + msgId.ToString("D6") + " failed: " + e.Message);
            }
        }

        private static string Describe(ProtoMessage msg)
        {
            if (msg == null) return string.Empty;
            List<string> fields = new List<string>();
            foreach (System.Reflection.FieldInfo field in msg.GetType().GetFields())
            {
                if (field.DeclaringType != msg.GetType()) continue;
                object value = field.GetValue(msg);
                fields.Add(field.Name + "=" + (value is ProtoMessage ? Describe((ProtoMessage)value)
                    : value is System.Collections.ICollection ? "[" + ((System.Collections.ICollection)value).Count + "]" : value));
            }
            return "{" + string.Join(", ", fields) + "}";
        }

        public void Dispose()
        {
            stopped = true;
            loginListener.Stop();
            gatewayListener.Stop();
            Session[] all;
            lock (sessions) all = sessions.ToArray();
            foreach (Session session in all) session.client.Close();
        }
    }
}
