return {
    ["1"] = { title_id = 1, name = "初入江湖", type = 1, icon = "title_001" },
}
