-- 时装: <id>.model_id
return {}
