-- 命令 (GameCommand 与 SDKInterface 调)
local Command = {}

function Command.QuitGameAlert() CS.UnityEngine.Application.Quit() end
function Command.UpdateBind(key)
    local data = require('Core/DataCenter').Instance
    local value = data
    for name in string.gmatch(key, "[^%.]+") do value = value and value[name] end
    data.binding:UpdateBinding(key, value)
end
function Command.GetShieldPrecent() return 0 end
function Command.GetNPCStateByNPC(npcID) return 0 end
function Command.IsEscorting() return false end
function Command.CallMount(isMount, isForce) end
-- gotoPos(mapID, x, y, z, param): the master walks there by the auto path; REACH(param) on arrival
function Command.ExecuteCommand(command, mapID, x, y, z, param)
    if command == 'gotoPos' then
        CS.Global.autoData = CS.CommandStruct(command, mapID, CS.UnityEngine.Vector3(x, y, z), param)
        CS.RoleManager.Instance.master:MoveTo(CS.Global.autoData.NextPos)
    end
end

return Command
