-- 怪物与 NPC 表 (G.monsterCfg): 服务器替身 world.json 里的角色
return {
    ["10001"] = { id = 10001, model_id = "10001", type = 1, sub_type = 0, level = 1, hp = 500, model_size = 1, boss_flag = 0, monster_type = 1, sound = {}, cameraAnimation = 0,
                  born_effect = "", dead_effect = "", force_rotation = 0, is_friendly = 0 },
    ["20001"] = { id = 20001, model_id = "20001", type = 4, sub_type = 0, level = 1, hp = 1, model_size = 1, boss_flag = 0, monster_type = 0, sound = {}, cameraAnimation = 0,
                  born_effect = "", dead_effect = "", force_rotation = 0, is_friendly = 1 },
    ["30001"] = { id = 30001, model_id = "30001", type = 1, sub_type = 0, level = 1, hp = 5000, model_size = 1, boss_flag = 1, monster_type = 1, sound = {}, cameraAnimation = 1,
                  boss_art_images = { "boss_30001" }, story_fov = 30, camera_transit_second = 0, story_ani_effect = "",
                  born_effect = "", dead_effect = "", force_rotation = 0, is_friendly = 0 },
}
