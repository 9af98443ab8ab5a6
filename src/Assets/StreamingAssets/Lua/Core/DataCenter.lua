-- 数据中心 (DataCenter.Init 取 Instance)
local DataCenter = {}

DataCenter.Instance = {
    playerData = { level = 1, vipLevel = 0, fightPower = 0, attackMode = 1, isCavalryWar = 0 },
    -- 主角技能: attackList 普攻连段, hangList 技能栏顺序 (挂机按此顺序放技能)
    skillData = { attackList = { 1001, 1002, 1003 }, hangList = { 1101, 1201 } },
    currencyData = { Cash = 0 },
    binding = CS.BindingData(),     -- 数据绑定 (Command.UpdateBind 派发)
}

return DataCenter
