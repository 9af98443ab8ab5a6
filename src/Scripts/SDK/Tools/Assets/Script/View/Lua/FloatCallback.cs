/// <summary>
/// Marked CSharpCallLua so XLua can bind a Lua function to this one-float delegate and call it from
/// C#.
/// </summary>
[XLua.CSharpCallLua]
public delegate void FloatCallback(float value);
