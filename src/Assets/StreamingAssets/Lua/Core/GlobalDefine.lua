-- 全局定义: MainModule 最先 require 的模块
G = {}
G.monsterCfg = require "Configs/monster_config"
