// 面板名
public class UIModuleName {
  /// <summary>
  /// As a const, this string is copied into every place that uses it.
  /// </summary>
  public const string GATHER = "GatherPanel";
}
