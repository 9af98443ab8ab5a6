-- 炮塔点
return {
    ["1"] = { pos_index = 1, pos_x = 60, pos_y = 60 },
}
