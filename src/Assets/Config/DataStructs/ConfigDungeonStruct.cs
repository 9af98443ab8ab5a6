/// <summary>
/// Plain data record for a dungeon: id, type, subtype, entrance, camera effect and boss monster
/// string.
/// </summary>
public class DungeonStruct
{
    public int dungeon_id;
    public int type;
    public int sub_type;
    public int map_entrance;
    public int camera_effect;
    public string boss_monster_id;
}
