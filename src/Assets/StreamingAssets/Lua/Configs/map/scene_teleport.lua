return {
    ["1"] = { id = 1, src_map_id = 1001, src_pos_x = 86.4, src_pos_y = 56.3, src_pos_z = 1,
              dst_map_id = 1001, dst_pos_x = 50, dst_pos_y = 50, dst_pos_z = 1, trans_effect = 1 },
    ["2"] = { id = 2, src_map_id = 1001, src_pos_x = 30, src_pos_y = 40, src_pos_z = 1,
              dst_map_id = 1002, dst_pos_x = 30, dst_pos_y = 30, dst_pos_z = 1, trans_effect = 1 },
}
