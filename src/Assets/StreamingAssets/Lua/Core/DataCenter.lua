-- 数据中心 (DataCenter.Init 取 Instance)
local DataCenter = {}

DataCenter.Instance = {
    playerData = { level = 1, vipLevel = 0, fightPower = 0, attackMode = 1, isCavalryWar = 0 },
    skillData = { attackList = { 1001001 }, hangList = {} },
    currencyData = { Cash = 0 },
}

return DataCenter
