/*
 * Turns every Renderer under this object on or off at once, including those on inactive children.
 * Called with no argument, it disables them.
 */
using UnityEngine;

/// <summary>
/// 界面下的3D渲染（模型、特效）统一开关
/// </summary>
public class RenderGroup : MonoBehaviour
{
    public void RenderDisable(bool disable = true)
    {
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            renderers[i].enabled = !disable;
        }
    }
}
