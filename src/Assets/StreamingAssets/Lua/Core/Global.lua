-- Lua 全局方法 (GameModule.CloseLoadingHandler)
local Global = {}

-- 关闭进场景时打开的界面后继续; 返回是否还有界面要关
function Global.ClosePanelAndGoOn(param) return false end

return Global
