/*
 * Builds and caches a material from the shader field for a camera component that also runs in edit
 * mode. When shaderPath is non-empty, Awake replaces the shader with one loaded by
 * ResourceManager. The _Material getter creates the material on first read.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
public class PostEffectBase : MonoBehaviour
{
    public Shader shader;
    protected string shaderPath;
    private Material _material;
    public Material _Material
    {
        get
        {
            // A null result is not cached, so a missing or unsupported shader is tried again on
            // every read.
            if (_material == null)
            {
                _material = GenerateMaterial(shader);
            }
            return _material;
        }
    }
    protected Material GenerateMaterial(Shader shader)
    {
        if (shader == null)
            return null;
        if (shader.isSupported == false)
            return null;

        Material material = new Material(shader);
        material.hideFlags = HideFlags.DontSave;
        if (material)
            return material;

        return null;
    }

    protected virtual void Awake()
    {
        if (string.IsNullOrEmpty(shaderPath))
            return;
        shader = ResourceManager.Load<Shader>(shaderPath, null, LoaderLocation.Auto, false, false);
    }
}
