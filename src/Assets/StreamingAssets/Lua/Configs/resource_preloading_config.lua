-- 预加载: prelLoadType = 阶段 (PreloadManager.Preload); level / taskId 按等级、任务的替代方案
return {
    ["1"] = { config_id = 1, level = 10, taskId = 0, panels = "", resType = 0, bundles = "", effects = "", prelLoadType = 0 },
    ["2"] = { config_id = 2, level = 0, taskId = 0, panels = "", resType = 0, bundles = "", effects = "buff/fight_sc_roll1", prelLoadType = 5 },
    ["3"] = { config_id = 3, level = 0, taskId = 0, panels = "CameraCullingPanel", resType = 0, bundles = "", effects = "", prelLoadType = 0 },
}
