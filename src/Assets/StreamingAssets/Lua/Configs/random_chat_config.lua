-- 随机聊天气泡: roleID = 怪物 id (伙伴为 1)
return {
    ["1"] = { id = 1, desc = { "今天天气不错" }, mapIDs = { 1001 }, min_lv = 1, max_lv = 100, roleID = 10001 },
    ["2"] = { id = 2, desc = { "主人, 我们去打怪吧" }, mapIDs = { 1001 }, min_lv = 1, max_lv = 100, roleID = 1 },
}
