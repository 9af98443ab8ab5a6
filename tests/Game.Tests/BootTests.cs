using Xunit;

namespace Game.Tests
{
    /// After the hotfix, MainModule boots Lua, the config tables and the managers, loads the login scene, and
    /// LoginModule shows RegisterPanel.
    public class BootTests
    {
        [Fact]
        public void Boot_ReachesTheLoginScreen_WithConfigTablesAndTexts()
        {
            using (GameHost host = new GameHost().BootToLoginScreen())
            {
                Assert.True(ModuleManager.IsModuleExist(ModuleType.LoginModule));
                // The whole boot log is the failure message, so a failing boot shows every line it
                // wrote.
                Assert.False(host.Logged("[Exception]") || host.Logged("[Error]"), string.Join("\n", host.Log));
                Assert.Equal("账号验证失败", ConfigUtil.Get<ConfigErrorStruct>("100401").content);
                // An error code with no row gives null, not an exception.
                Assert.Null(ConfigUtil.Get<ConfigErrorStruct>("100499"));
                Assert.Equal("连接服务器失败", LanguageUtil.Get("netError1"));
            }
        }
    }
}
