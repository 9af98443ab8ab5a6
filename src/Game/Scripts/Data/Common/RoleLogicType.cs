// LogicType 的别名
public class RoleLogicType : LogicType {
}
