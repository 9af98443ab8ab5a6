-- 界面互斥: 显示时隐藏 show_hide, 隐藏时隐藏 hide_hide
return {
    ["MainPanel"] = { show_hide = { "RegisterPanel" }, hide_hide = {} },
    ["AutoHangPanel"] = { show_hide = { "AutoFindPathPanel" }, hide_hide = {} },
    ["AutoFindPathPanel"] = { show_hide = { "AutoHangPanel" }, hide_hide = {} },
}
