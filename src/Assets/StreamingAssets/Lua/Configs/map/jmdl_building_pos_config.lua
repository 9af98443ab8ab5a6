-- 炮塔点
return {}
