return {
    ["1"] = { fairy_item_id = 1, res_id = "fairy_001", auto_get_drop = 0 },
}
