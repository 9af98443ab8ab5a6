return {
    ["1"] = { id = 1, mount_item_id = 1, level = 1, name = "白马", model_scale = 1, res_id = "mount_001", skill_offset = 0,
              is_attack = 1, quality = 1, upMountOffset = 0, upMountTime1 = 0.3, upMountTime2 = 0.3 },
}
