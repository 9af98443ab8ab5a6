/*
 * Extends RoleStruct with integer appearance slots such as weapon, wing and mount, all virtual
 * auto-properties; the XLua attribute lets Lua call this class.
 */
using Proto;

[XLua.LuaCallCSharp]
public class DressRoleStruct : RoleStruct
{
    /// <summary>
    /// Both arguments pass straight to RoleStruct, defaulting to null and -1.
    /// </summary>
    public DressRoleStruct(tagProtoSingleObjectCreationData data = null, int propertyCount = -1)
        : base(data, propertyCount)
    {
    }

    public virtual int weapon { get; set; }
    public virtual int clothes { get; set; }
    public virtual int godWeapon { get; set; }
    public virtual int fashionWeapon { get; set; }
    public virtual int fashion { get; set; }
    public virtual int wing { get; set; }
    public virtual int mount { get; set; }
    public virtual int cloak { get; set; }
}
