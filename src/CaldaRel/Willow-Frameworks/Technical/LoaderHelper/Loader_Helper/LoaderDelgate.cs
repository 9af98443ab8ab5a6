/// <summary>
/// 加载完成回调：是否成功，加载结果
/// </summary>
[XLua.CSharpCallLua]
public delegate void LoaderDelgate(bool isOk, object resultObject);
