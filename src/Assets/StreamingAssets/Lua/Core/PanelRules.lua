-- 界面规则 (UIManager.LuaInit)
local PanelRules = {}

-- 不释放的界面
PanelRules.donotReleaseDict = {}

function PanelRules.IsOpen(panelName) return true end
function PanelRules.GetOrder(panelName) return -1 end
function PanelRules.IsDestroy(panelName) return false end
function PanelRules.IsElseQueuePanel(panelName) return false end
function PanelRules.IsShowDownLoadPanel(panelName) return false end
function PanelRules.IsAsync(panelName) return false end
function PanelRules.IsActive(panelName) return false end
function PanelRules.IsRecordLastForBlackBg(panelName) return true end
function PanelRules.IsRecordLastForRelease(panelName) return true end

return PanelRules
