-- 错误码: show_tip = 1 时飘字
return {
    ["100401"] = { content = "账号验证失败", show_tip = 1 },
    ["100402"] = { content = "账号已在别处登录", show_tip = 1 },
}
