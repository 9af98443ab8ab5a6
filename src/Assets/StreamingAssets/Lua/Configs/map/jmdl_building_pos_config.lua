-- 炮塔点 (地图 2185): 序号与 x/z 坐标
return {
    ["1"] = { pos_index = 1, pos_x = 50, pos_y = 44 },
}
