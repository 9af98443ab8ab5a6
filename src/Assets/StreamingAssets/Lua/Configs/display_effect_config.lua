return {
    ["1"] = { config_id = 1, cast_type = 1, effect_time = 2, file_name = "Scenes/XZ_001" },
}
