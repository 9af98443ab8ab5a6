-- 地图表: 1001、1002 是服务器替身 (world.json) 的地图
return {
    ["1001"] = { map_id = 1001, type = 1, sub_type = 0, unity_scene = "map1001", scene_effect = "", enter_min_level = 1, monster_points = { { 55, 1, 52 } },
                 clipping_plane = 100, scene_hang = "", hang_type = 1, is_auto_pick = 1, is_mirror = 0,
                 scene_camera_type = 0, camera_params = { 45, 10, 12, 30, 0 },
                 is_monster_disabled = 0, no_delay_close = 0, same_faction_fight_word = 0, special_scene_show_player_info = 0 },
    -- 1002: 有开场镜头的地图 (场景里的 Camera001 / Camera001.Target / jingqing01)
    ["1002"] = { map_id = 1002, type = 1, sub_type = 0, unity_scene = "map1002", scene_effect = "", enter_min_level = 1, monster_points = { { 55, 1, 52 } },
                 clipping_plane = 120, scene_hang = "", hang_type = 1, is_auto_pick = 1, is_mirror = 0,
                 scene_camera_type = 1, camera_params = { 40, 9, 11, 25, 0 },
                 is_monster_disabled = 0, no_delay_close = 0, same_faction_fight_word = 0, special_scene_show_player_info = 0 },
    ["2185"] = { map_id = 2185, type = 2, sub_type = 0, unity_scene = "map2185", scene_effect = "", enter_min_level = 1, monster_points = { { 55, 1, 52 } },
                 clipping_plane = 100, scene_hang = "", hang_type = 1, is_auto_pick = 1, is_mirror = 0,
                 scene_camera_type = 0, camera_params = { 45, 10, 12, 30, 0 },
                 is_monster_disabled = 0, no_delay_close = 0, same_faction_fight_word = 0, special_scene_show_player_info = 0 },
}
