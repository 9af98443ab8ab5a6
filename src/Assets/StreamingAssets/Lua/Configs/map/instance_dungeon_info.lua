return {
    ["1"] = { dungeon_id = 1, type = 1, sub_type = 0, map_entrance = 1001, camera_effect = 0, boss_monster_id = "" },
}
