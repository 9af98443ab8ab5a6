-- 赛车节点: rot_y 不为 0 的点给出朝向
return {
    ["1"] = { config_id = 1, node_type = 1, node_index = 1, pos_x = 10, pos_y = 10, rot_y = 90 },
}
