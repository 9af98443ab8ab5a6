/// <summary>
/// Parameterless void delegate; xLua's CSharpCallLua attribute lets C# invoke Lua functions through
/// it.
/// </summary>
[XLua.CSharpCallLua]
public delegate void VoidCallback();
