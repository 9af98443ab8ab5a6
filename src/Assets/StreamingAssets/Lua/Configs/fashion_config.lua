-- 时装: <id>.model_id
return {
    ["1"] = { id = 1, model_id = "char_zhanshi_002" },
}
