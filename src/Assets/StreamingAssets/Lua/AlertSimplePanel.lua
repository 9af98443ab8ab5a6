-- 简单提示框 (GameCommand.Alert: 数据为 { 内容, 确定回调, 取消回调 })
local AlertSimplePanel = {}

function AlertSimplePanel.new(transform)
    local panel = { transform = transform, visible = false, updateType = 0, bgType = 0 }
    local function button(name, key)
        transform:Find(name):GetComponent(typeof(CS.UnityEngine.UI.Button)).onClick:AddListener(function()
            CS.UIManager.Instance:HidePanel("AlertSimplePanel")
            if panel[key] then panel[key]:Invoke() end
        end)
    end
    button("ConfirmBtn", "confirm")
    button("CancelBtn", "cancel")
    function panel:Show() self.visible = true; transform.gameObject:SetActive(true) end
    function panel:Hide() self.visible = false; transform.gameObject:SetActive(false) end
    function panel:SetData(data)
        transform:Find("MsgTxt"):GetComponent(typeof(CS.UnityEngine.UI.Text)).text = data[0]
        self.confirm, self.cancel = data[1], data[2]
    end
    function panel:OnUpdate() end
    function panel:OnDestory() end
    return panel
end

return AlertSimplePanel
