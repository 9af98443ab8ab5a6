// 地图类型（ConfigMapInfoStruct.type）
public class MapType {
  public const int Normal = 1;
  public const int PrivateScene = 2;
  public const int Arena = 3;
}
