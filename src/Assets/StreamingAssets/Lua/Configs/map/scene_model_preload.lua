return {
    ["1001"] = { map_id = 1001, preload_monster_array = { "10001" } },
}
