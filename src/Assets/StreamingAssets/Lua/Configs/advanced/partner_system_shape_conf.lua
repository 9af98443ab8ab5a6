-- 伙伴外显 (坐骑/翅膀/武器/披风/法宝, 以外显 id 取)
return {
    ["1"] = { id = 1, shape_id = 1, model_id = "partner_001" },
    ["101"] = { id = 101, shape_id = 101, model_id = "mount_001" },
    ["201"] = { id = 201, shape_id = 201, model_id = "wing_001" },
    ["301"] = { id = 301, shape_id = 301, model_id = "wuqi_zhanshi_001" },
    ["401"] = { id = 401, shape_id = 401, model_id = "cloak_001" },
    ["501"] = { id = 501, shape_id = 501, model_id = "talisman_001" },
}
