/*
 * A Player with its own role type whose whole game object moves onto the ROBOT layer after the
 * normal body setup.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class Robot : Player
{
    public Robot()
    {
        roleType = (int)RoleType.Robot;
        controller = new NormalController(this);
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();
        ObjectUtil.SetLayer(this.transform.gameObject, (int)LAYER.ROBOT);
    }
}
