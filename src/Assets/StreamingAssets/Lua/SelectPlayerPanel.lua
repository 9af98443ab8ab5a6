-- 选择重叠的玩家 (MasterController 显示, 数据为玩家列表); 点黑色背景关闭
local SelectPlayerPanel = {}

function SelectPlayerPanel.new(transform)
    local panel = { transform = transform, visible = false, updateType = 0, bgType = 1 }
    function panel:Show()
        self.visible = true
        self.transform.gameObject:SetActive(true)
        local order = self.transform:GetComponent(typeof(CS.UIPanel)).sortingOrder
        CS.UIManager.Instance:SetBackground("SelectPlayerPanel", self.bgType, order - 1, self.transform:GetSiblingIndex())
    end
    function panel:Hide()
        self.visible = false
        self.transform.gameObject:SetActive(false)
        CS.UIManager.Instance:SetBackground("SelectPlayerPanel", 0, 0, 0)
    end
    function panel:SetData(players) self.players = players end
    function panel:OnUpdate() end
    function panel:OnDestory() end
    return panel
end

return SelectPlayerPanel
