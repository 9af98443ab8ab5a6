return {
    ["300300001"] = { item_id = 300300001, name = "铜币", main_class = 3, sub_class = 3, quality = 2, model_id = 30030001, icon_id = 30030001, max_count = 1 },
}
