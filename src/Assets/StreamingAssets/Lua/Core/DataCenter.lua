-- 数据中心 (DataCenter.Init 取 Instance)
local DataCenter = {}

DataCenter.Instance = {
    playerData = { level = 1, vipLevel = 0, fightPower = 0, attackMode = 1, isCavalryWar = 0 },
    skillData = {},
    currencyData = { Cash = 0 },
    binding = CS.BindingData(),     -- 数据绑定 (Command.UpdateBind 派发)
}

return DataCenter
