/// <summary>
/// 角色逻辑单元接口，由 Role.AddLogic 加入角色。
/// </summary>
public interface IRoleLogic
{
    int logicType { get; set; }
    bool bodyDisable { get; set; }

    void Init(IRole role);
    void AddToScene();
    void RemoveFromScene();
    void Update(float deltaTime);
    void UpdateData();
    void ExitLogic();
    /// <summary>
    /// Generic entry point: a command string plus any number of arguments, returning an object the
    /// caller must cast.
    /// </summary>
    object Call(string command, params object[] args);
}
