-- 账号登录界面 (LoginModule 显示)
local RegisterPanel = {}

function RegisterPanel.new(transform)
    local panel = { transform = transform, visible = false, updateType = 0, bgType = 0 }
    function panel:Show() self.visible = true end
    function panel:Hide() self.visible = false end
    function panel:SetData(param) end
    function panel:OnUpdate() end
    function panel:OnDestory() end
    return panel
end

return RegisterPanel
