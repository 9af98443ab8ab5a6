// 角色画布的层
public class UI_ORDER {
  /// <summary>
  /// As a const, changing it requires rebuilding code that uses it.
  /// </summary>
  public const int CHILD = 20;
}
