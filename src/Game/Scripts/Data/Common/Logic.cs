// LogicType 的别名
public class Logic : LogicType {
}
