// Stand-in for the game server's world data: the map, the master's start and the roles near it (world.json).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace GameServer
{
    /// <summary>
    /// world.json: { "mapID", "master": {career, level, exp, hp, maxHp, posX, posY, height, props},
    /// "roles": [{guid, type, name, posX, posY, height, props, skill, patrol}], "maps": {mapID: [roles]} }: roles are those of
    /// the start map, maps those of the other maps. patrol = [[x, y], …]: the points the gateway walks the role along. posX/posY are the server's X/Y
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
            public List<float[]> patrol = new List<float[]>();
            public uint skill;
        }

        public uint mapID;
        public Master master = new Master();
        public List<Role> roles = new List<Role>();
        public Dictionary<uint, List<Role>> maps = new Dictionary<uint, List<Role>>();

        /// <summary>The roles of a map (none for a map the file does not name).</summary>
        public List<Role> RolesOf(uint map)
        {
            List<Role> list;
            return map == mapID ? roles : maps.TryGetValue(map, out list) ? list : new List<Role>();
        }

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
