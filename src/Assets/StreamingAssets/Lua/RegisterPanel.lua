-- 账号登录界面 (LoginModule 显示)
local RegisterPanel = {}

local ACCOUNT_KEY = "account"        -- 上次登录的账号 (PlayerPrefs)

function RegisterPanel.new(transform)
    local panel = { transform = transform, visible = false, updateType = 0, bgType = 0 }
    function panel:Show() self.visible = true; transform.gameObject:SetActive(true); RegisterPanel.Login() end
    function panel:Hide() self.visible = false; transform.gameObject:SetActive(false) end
    function panel:SetData(param) end
    function panel:OnUpdate() end
    function panel:OnDestory() end
    return panel
end

-- 用设置里的账号连接服务器列表的第一个登录服
function RegisterPanel.Login()
    if CS.ConnectionManager.Instance.main.Connected then return end     -- 已在游戏中 (ReLoginModule 退出后延时再显示本界面)
    local server = require("Configs/server_list")["1"]
    CS.ServerVar.userID = CS.UnityEngine.PlayerPrefs.GetString(ACCOUNT_KEY)
    CS.ServerVar.centerServer = server.centerServer
    CS.ServerVar.webRoot = server.webRoot
    CS.ConnectionManager.Instance.login:Connect(server.ip, server.port)
end

return RegisterPanel
