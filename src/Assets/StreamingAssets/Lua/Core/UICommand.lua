-- UI 命令 (GameCommand.CallUICommandMethod, MathU.FormatTime)
local UICommand = {}

function UICommand.TimeFormat(time)
    return string.format("%02d:%02d:%02d", time // 3600, time % 3600 // 60, time % 60)
end
function UICommand.SetMainPanelEvent(visible) return true end
UICommand.builtTowers = {}      -- pos_index -> true where a defence tower stands (map 2185's tower points)
function UICommand.IsEmptyBuildingPoint(posIndex) return not UICommand.builtTowers[posIndex] end
function UICommand.IsDefTower(id) return false end
function UICommand.ShowPlayerTip2(player) end
function UICommand.OnRelogin() CS.ConnectionManager.Instance:ReLogin() end
-- 进场景时应用显示设置 (默认: 同屏最多显示 10 个玩家)
function UICommand.InItSettingData() CS.RoleManager.Instance.playerDisableNums = 10 end

return UICommand
