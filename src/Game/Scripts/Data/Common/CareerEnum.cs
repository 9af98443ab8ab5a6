// Career 的别名
public class CareerEnum : Career {
}
