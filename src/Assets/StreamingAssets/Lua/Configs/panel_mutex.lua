-- 界面互斥: 显示时隐藏 show_hide, 隐藏时隐藏 hide_hide
return {
    ["MainPanel"] = { show_hide = { "RegisterPanel" }, hide_hide = {} },
}
