/// <summary>
/// 模块接口
/// </summary>
public interface IModule
{
    string name { get; set; }

    void Install();

    void Uninstall();
}
