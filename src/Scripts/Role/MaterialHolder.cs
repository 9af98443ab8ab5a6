/*
 * Stores a skinned renderer and a UI material; isValid is true only when both are set.
 */
using UnityEngine;

// 模型上挂的 UI 展示材质：UI 中显示模型时替换蒙皮材质
public class MaterialHolder : MonoBehaviour
{
    public SkinnedMeshRenderer skinnedRenderer;
    public Material uiMaterial;

    public bool isValid
    {
        get { return skinnedRenderer != null && uiMaterial != null; }
    }
}
