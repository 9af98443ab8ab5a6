return {
    ["100100001"] = { equip_item_id = 100100001, model_id = "wuqi_zhanshi_001" },
}
