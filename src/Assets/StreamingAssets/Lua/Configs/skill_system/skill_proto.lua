-- 技能表: 键与 skill_id 是技能号 (协议里的技能 id = 技能号 * 1000 + 等级)
-- 1001-1003 普攻连段 (type 1), 1101 指定目标技能, 1201 增益技能 (action_type 3 = CAST_BUFF)
return {
    ["1001"] = { skill_id = 1001, level = 1, name = "普攻1", type = 1, ui_pos = 1, action_type = 0, action_play_time = 800, allow_next_time = 0,
                 cast_range = 3, cd_time = 0, no_target_cast = 1, fill_target_type = 1, fill_target_params = {}, max_target = 1,
                 effect_name = "eff_zhanshi_attack", effect_time = 0, xuli_time = 0, is_offset = 0, skill_effect_guadian = "", sound = "" },
    ["1002"] = { skill_id = 1002, level = 1, name = "普攻2", type = 1, ui_pos = 2, action_type = 0, action_play_time = 800, allow_next_time = 0,
                 cast_range = 3, cd_time = 0, no_target_cast = 1, fill_target_type = 1, fill_target_params = {}, max_target = 1,
                 effect_name = "eff_zhanshi_attack", effect_time = 0, xuli_time = 0, is_offset = 0, skill_effect_guadian = "", sound = "" },
    ["1003"] = { skill_id = 1003, level = 1, name = "普攻3", type = 1, ui_pos = 3, action_type = 0, action_play_time = 800, allow_next_time = 0,
                 cast_range = 3, cd_time = 0, no_target_cast = 1, fill_target_type = 1, fill_target_params = {}, max_target = 1,
                 effect_name = "eff_zhanshi_attack", effect_time = 0, xuli_time = 0, is_offset = 0, skill_effect_guadian = "", sound = "" },
    ["1101"] = { skill_id = 1101, level = 1, name = "旋风斩", type = 2, ui_pos = 1, action_type = 0, action_play_time = 1200, allow_next_time = 500,
                 cast_range = 5, cd_time = 30000, no_target_cast = 0, fill_target_type = 3, fill_target_params = { 5 }, max_target = 3,
                 shake_info = { { 0, 200, 0.1, 50 } }, effect_name = "eff_zhanshi_skill1", effect_time = 0, xuli_time = 0, is_offset = 0,
                 skill_effect_guadian = "", sound = "" },
    ["1201"] = { skill_id = 1201, level = 1, name = "战意", type = 3, ui_pos = 2, action_type = 3, action_play_time = 0, allow_next_time = 0,
                 cast_range = 0, cd_time = 10000, no_target_cast = 1, fill_target_type = 8, fill_target_params = {}, max_target = 1,
                 effect_name = "", effect_time = 0, xuli_time = 0, is_offset = 0, skill_effect_guadian = "", sound = "" },
    -- 伙伴助战技能 (PartnerAttackLogic 以技能号取)
    ["7001"] = { skill_id = 7001, level = 1, name = "伙伴技能1", type = 2, ui_pos = 1, action_type = 0,
                 action_play_time = 800, allow_next_time = 600, cast_range = 5, cd_time = 1800, no_target_cast = 0,
                 fill_target_type = 0, fill_target_params = {}, max_target = 1, effect_name = "partner_skill1", effect_time = 0,
                 xuli_time = 0, is_offset = 0, skill_effect_guadian = "", sound = "" },
    ["7002"] = { skill_id = 7002, level = 1, name = "伙伴技能2", type = 2, ui_pos = 2, action_type = 0,
                 action_play_time = 800, allow_next_time = 600, cast_range = 5, cd_time = 1800, no_target_cast = 0,
                 fill_target_type = 0, fill_target_params = {}, max_target = 1, effect_name = "partner_skill2", effect_time = 0,
                 xuli_time = 0, is_offset = 0, skill_effect_guadian = "", sound = "" },
}
