-- 技能表: skill_id = 技能号 * 1000 + 等级
return {
    ["1001001"] = { skill_id = 1001001, level = 1, name = "普攻", type = 1, ui_pos = 0, action_type = 1,
                    action_play_time = 800, allow_next_time = 600, cast_range = 3, cd_time = 1000, no_target_cast = 1,
                    fill_target_type = 0, fill_target_params = {}, max_target = 1, effect_name = "", effect_time = 0,
                    xuli_time = 0, is_offset = 0, skill_effect_guadian = "", sound = "" },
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
