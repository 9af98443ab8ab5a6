// ColorType.GetColor 的颜色表
public class TextQuolityColor {
  public const int TypeOne = 1;
}
