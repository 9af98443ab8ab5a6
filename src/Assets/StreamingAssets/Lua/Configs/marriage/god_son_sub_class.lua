return {
    ["1"] = { id = 1, shape_id = 1, model_id = "godson_001", model_id2 = "" },
}
