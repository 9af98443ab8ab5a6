// 技能配置 action_type
public class CastActionType {
  public const int CAST_BUFF = 3;
}
