-- 全局定义: MainModule 最先 require 的模块
G = {}
G.monsterCfg = require "Configs/monster_config"

-- 进场景时是否有要弹的界面 (GameCommand.CallLuaGlobalMethod)
function SetEnterMapList() return false end
function SetEnterMapList2() return false end
