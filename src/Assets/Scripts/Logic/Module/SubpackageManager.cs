/// <summary>
/// 分包管理: 进入场景时记下角色等级 (分包按需下载见 UIManager / EffectManager)
/// </summary>
public class SubpackageManager : Singleton<SubpackageManager>
{
    public uint level;

    public void Init(uint level)
    {
        this.level = level;
    }
}
