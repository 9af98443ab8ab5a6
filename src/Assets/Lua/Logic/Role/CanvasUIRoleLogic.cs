/*
 * Variant of the role canvas that always shows an empty name and pins the canvas at a fixed local
 * offset, turned 180 degrees about the vertical axis.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp, Hotfix]
public class CanvasUIRoleLogic : CanvasBaseLogic
{
    public CanvasUIRoleLogic()
    {
        logicType = 3;
    }

    protected override void SetName(string name)
    {
        nameTxt.text = string.Empty;
    }

    protected override object UpdateRotation(object args)
    {
        if (canvasRoot == null)
        {
            return false;
        }
        canvasRoot.localPosition = new Vector3(0, 1.3f, 0);
        canvasRoot.localRotation = Quaternion.Euler(0f, 180f, 0f);
        return true;
    }
}
