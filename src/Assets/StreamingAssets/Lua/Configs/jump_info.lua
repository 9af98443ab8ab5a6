-- 跳跃点 (GraphUtil.leapdic)
return {
    ["1"] = { id = 1, unity_scene = "map1001", start_point = { 60, 1, 60 }, end_point = { 70, 1, 70 }, jump_action_type = 1,
              seconds = 1, volley_seconds = 0.5, next_id = 0, start_jump_effect = "" },
}
