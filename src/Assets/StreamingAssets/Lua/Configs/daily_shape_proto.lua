return {
    ["1"] = { id = 1, shape_model = "shape_001" },
}
