/*
 * Base for game modules: Install runs OnInit and Uninstall runs OnExit, each guarded so that
 * repeats do nothing until the opposite call. A never-installed module still runs OnExit on its
 * first Uninstall.
 */
using XLua;

public class Module : IModule
{
    private bool _init = false;
    private bool _uninstall = false;

    public string name { get; set; }

    /// <summary>
    /// 安装
    /// </summary>
    public void Install()
    {
        if (!_init)
        {
            OnInit();
            _init = true;
            _uninstall = false;
        }
    }

    protected virtual void OnInit()
    {
        ;
    }

    protected virtual void OnExit()
    {
        ;
    }

    /// <summary>
    /// 卸载
    /// </summary>
    public void Uninstall()
    {
        if (!_uninstall)
        {
            OnExit();
            _init = false;
            _uninstall = true;
        }
    }
}
