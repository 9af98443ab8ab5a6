-- 剧情跳跃点: 场景 juqing/juqingNN 的触发点 (src_pos) 与落点 (dst_pos), x/y/z 同 Unity
return {
    ["1"] = { glide_id = 1, map_id = 1001, src_pos_x = 40, src_pos_y = 1, src_pos_z = 46, dst_pos_x = 30, dst_pos_y = 1, dst_pos_z = 60, trans_effect = "" },
}
