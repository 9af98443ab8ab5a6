-- 剧情跳跃点
return {
    ["1"] = { id = 1, glide_id = 1, src_map_id = 1002, dst_pos_x = 50, dst_pos_y = 1, dst_pos_z = 50, trans_effect = 1 },
}
