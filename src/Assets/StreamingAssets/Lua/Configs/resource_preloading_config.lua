-- 预加载: prelLoadType = 阶段 (PreloadManager.Preload); level / taskId 按等级、任务的替代方案
return {}
