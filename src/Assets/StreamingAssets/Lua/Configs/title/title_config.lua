return {
    ["1"] = { title_id = 1, name = "初入江湖", type = 1, icon = "title_001" },
    -- 护送者头顶的称号 (Player.OnUpdateEscort: 999000 + 护送 id)
    ["999001"] = { title_id = 999001, name = "护送", type = 1, icon = "title_escort_001" },
}
