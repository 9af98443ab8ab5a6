return {
    ["1"] = { faze_id = 1, effect_res = "faze_001" },
}
