-- 赛车节点: rot_y 不为 0 的点给出朝向
return {}
