/// <summary>
/// 模块类型，名称即模块类名
/// </summary>
public enum ModuleType
{
    MainModule,
    LoginModule,
    GameModule,
    LoadingModule,
    ReLoginModule,
}
