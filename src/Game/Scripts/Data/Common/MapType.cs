// 地图类型（ConfigMapInfoStruct.type）
public class MapType {
  /// <summary>
  /// Only types 2 and 3 are named; other values stay unnamed.
  /// </summary>
  public const int PrivateScene = 2;
  public const int Arena = 3;
}
