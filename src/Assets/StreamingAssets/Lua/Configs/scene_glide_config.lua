-- 剧情跳跃点
return {}
