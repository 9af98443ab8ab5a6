return {
    ["1"] = { id = 1, res_name = "prop_caiji_009", loot_type = 1, loot_id = 300300001 },
}
