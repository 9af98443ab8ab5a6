-- 场景包大小 (KB), LoadingModule 按 unity_scene 取
return {
    map1001 = { size = 5138 },
    map1002 = { size = 5138 },
    map2185 = { size = 4096 },
}
