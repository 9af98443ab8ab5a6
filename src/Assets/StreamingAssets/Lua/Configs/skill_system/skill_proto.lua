-- 技能表: skill_id = 技能号 * 1000 + 等级
return {
    ["1001001"] = { skill_id = 1001001, level = 1, name = "普攻", type = 1, ui_pos = 0, action_type = 1,
                    action_play_time = 800, allow_next_time = 600, cast_range = 3, cd_time = 1000, no_target_cast = 1,
                    fill_target_type = 0, fill_target_params = {}, max_target = 1, effect_name = "", effect_time = 0,
                    xuli_time = 0, is_offset = 0, skill_effect_guadian = "", sound = "" },
}
