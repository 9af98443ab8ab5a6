-- 服务器列表: 登录服地址 (RegisterPanel 连接)
return {
    ["1"] = { ip = "127.0.0.1", port = 18721, centerServer = "127.0.0.1:18722", webRoot = "127.0.0.1:18722" },
}
