return {
    ["1"] = { id = 1, model_id = "escort_001" },
}
