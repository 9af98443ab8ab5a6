-- 界面规则 (UIManager.LuaInit)
local DataCenter = require("Core/DataCenter")
local PanelRules = {}

-- 不释放的界面
PanelRules.donotReleaseDict = { ["AutoFindPathPanel"] = 1 }
-- 常驻界面: 不记录以便释放
PanelRules.residentDict = { ["HotfixPanel"] = 1, ["RegisterPanel"] = 1, ["LoadingPanel"] = 1, ["LoadingTipPanel"] = 1,
                            ["DownloadGainGiftPanel"] = 1, ["MainPanel"] = 1 }
-- 全屏界面: 打开时关闭主摄像机, 隐藏主界面事件
PanelRules.fullScreenDict = { ["FashionNewPanel"] = 1 }
-- 功能开放等级
PanelRules.openLevel = {}

function PanelRules.IsOpen(panelName)
    local level = PanelRules.openLevel[panelName]
    return level == nil or DataCenter.Instance.playerData.level >= level
end
function PanelRules.GetOrder(panelName) return -1 end
function PanelRules.IsDestroy(panelName) return false end
function PanelRules.IsElseQueuePanel(panelName) return false end
function PanelRules.IsShowDownLoadPanel(panelName) return false end
function PanelRules.IsAsync(panelName) return false end
function PanelRules.IsActive(panelName) return PanelRules.fullScreenDict[panelName] ~= nil end
function PanelRules.IsRecordLastForBlackBg(panelName) return true end
function PanelRules.IsRecordLastForRelease(panelName)
    return PanelRules.residentDict[panelName] == nil and PanelRules.donotReleaseDict[panelName] == nil
end

return PanelRules
