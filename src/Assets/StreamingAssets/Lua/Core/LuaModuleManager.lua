-- Lua 模块管理 (GameModule 进出场景时通知)
local LuaModuleManager = {}

local Instance = {}
function Instance:OnEnterStart() end
function Instance:OnChangeScene() end
function Instance:OnEnterEnd() end
function Instance:UninstallAll() end
LuaModuleManager.Instance = Instance

return LuaModuleManager
