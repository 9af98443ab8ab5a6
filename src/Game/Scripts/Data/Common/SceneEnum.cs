// MapType 的别名
public class SceneEnum : MapType {
}
