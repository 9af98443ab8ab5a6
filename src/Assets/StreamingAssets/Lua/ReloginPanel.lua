-- 断线提示界面 (GameModule 网络检查 / NET_CLOSE / LoadingModule 加载失败 显示): 断线重连 或 重新登录
local ReloginPanel = {}

function ReloginPanel.new(transform)
    local panel = { transform = transform, visible = false, updateType = 0, bgType = 0 }
    local Button = typeof(CS.UnityEngine.UI.Button)
    transform:Find("ReconnectBtn"):GetComponent(Button).onClick:AddListener(ReloginPanel.Reconnect)
    transform:Find("ReloginBtn"):GetComponent(Button).onClick:AddListener(ReloginPanel.Relogin)
    function panel:Show() self.visible = true; transform.gameObject:SetActive(true) end
    function panel:Hide() self.visible = false; transform.gameObject:SetActive(false) end
    function panel:SetData(param) end
    function panel:OnUpdate() end
    function panel:OnDestory() end
    return panel
end

-- 断线重连: 重新连接网关, LoginModule.OnMainConnected 以 001004 给的 reloginKey 发 001003
function ReloginPanel.Reconnect()
    local main = CS.ConnectionManager.Instance.main
    main:Close()
    CS.ServerVar.loginType = 1          -- ELoginType.Relogin
    main:Connect(CS.ServerVar.server, CS.ServerVar.port)
end

-- 重新登录: UICommand.OnRelogin → ConnectionManager.ReLogin → ReLoginModule → 登录界面
function ReloginPanel.Relogin()
    require("Core/UICommand").OnRelogin()
end

return ReloginPanel
