return {
    ["1"] = { boss_id = 1, boss_name = "Boss", monster_id = 30001, boss_label_id = 1, born_map_id = 1002, need_record_tried = 0 },
}
