// Stand-in for the game's native iOS plugin (IOSInterface): there is no iOS here; payment does nothing, so nothing is paid.
public static class IOSInterface
{
    public static void Pay(string payParam) { }
}
