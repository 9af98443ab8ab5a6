-- 飘字提示 (GameCommand.ShowToast: 数据为要显示的文字)
local ToastPanel = {}

function ToastPanel.new(transform)
    local panel = { transform = transform, visible = false, updateType = 0, bgType = 0 }
    function panel:Show() self.visible = true; transform.gameObject:SetActive(true) end
    function panel:Hide() self.visible = false; transform.gameObject:SetActive(false) end
    function panel:SetData(msg)
        self.transform:Find("MsgTxt"):GetComponent(typeof(CS.UnityEngine.UI.Text)).text = msg
    end
    function panel:OnUpdate() end
    function panel:OnDestory() end
    return panel
end

return ToastPanel
