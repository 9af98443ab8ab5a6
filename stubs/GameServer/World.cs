// Stand-in for the game server's world data: the map, the master's start and the roles near it (world.json).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace GameServer
{
    /// <summary>
    /// world.json: { "mapID", "master": {career, level, exp, hp, maxHp, posX, posY, height, props},
    /// "roles": [{guid, type, name, posX, posY, height, props, skill}] }. posX/posY are the server's X/Y
    /// (Unity x/z), height is Unity y. props = {propIndex: propValue} (RolePropertyType/PlayerPropertyType);
    /// index 0 (guid) and 1 (type) are added by the server. Role types as RoleManager: 1 player, 2 monster, 4 NPC.
    /// skill: the skill number a monster fights back with (the gateway's combat rule).
    /// </summary>
    public class World
    {
        public class Master
        {
            public uint career, level, exp, hp, maxHp;
            public float posX, posY, height;
            public Dictionary<uint, ulong> props = new Dictionary<uint, ulong>();
        }

        public class Role
        {
            public ulong guid;
            public uint type;
            public string name = string.Empty;
            public float posX, posY, height;
            public Dictionary<uint, ulong> props = new Dictionary<uint, ulong>();
            public uint skill;
        }

        public uint mapID;
        public Master master = new Master();
        public List<Role> roles = new List<Role>();

        /// <summary>Reads the world.json shipped in this assembly.</summary>
        public static World Load()
        {
            JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, ReadCommentHandling = JsonCommentHandling.Skip };
            using (Stream stream = typeof(World).Assembly.GetManifestResourceStream("world.json"))
            {
                return JsonSerializer.Deserialize<World>(stream, options);
            }
        }
    }
}
