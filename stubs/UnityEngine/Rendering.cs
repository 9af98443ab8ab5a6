// Stand-in for the Unity engine (UnityEngine.dll): rendering assets and components; inert data holders.
using System;

namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; } = 2;
        public virtual int height { get; set; } = 2;
    }
    public enum TextureFormat { RGB24 = 3, ARGB32 = 5 }
    public class Texture2D : Texture
    {
        internal Texture2D() : this(2, 2) { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        /// <summary>
        /// The texture format and the mip chain flag are ignored in this stub, while Unity creates
        /// the texture in that format.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height) { }
        /// <summary>
        /// No image is decoded and the size stays the same: any non-null array gives true. Unity
        /// decodes PNG or JPG data, resizes the texture and gives false for bad data.
        /// </summary>
        public bool LoadImage(byte[] data) { return data != null; }
        /// <summary>
        /// Always gives an empty array, where Unity gives the texture's pixels encoded as PNG.
        /// </summary>
        public byte[] EncodeToPNG() { return new byte[0]; }
        public void Apply() { }
        /// <summary>
        /// Copies no pixels, unlike Unity, which reads them from the active render target.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Compress(bool highQuality) { }
    }
    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset() : this(new byte[0]) { }
        public TextAsset(string text) : this(System.Text.Encoding.UTF8.GetBytes(text)) { }
        internal TextAsset(byte[] data) { this.data = data; }
        public byte[] bytes { get { return data; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(data); } }
        public override string ToString() { return text; }
    }
    public class Mesh : Object { }
}

namespace UnityEngine
{
    public class Shader : Object
    {
        /// <summary>
        /// Never gives null here. Unity's Shader.Find gives null for a shader name it cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
        public bool isSupported { get { return true; } }
    }
    public class Material : Object
    {
        readonly System.Collections.Generic.Dictionary<string, object> props = new System.Collections.Generic.Dictionary<string, object>();
        internal Material() { }
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { shader = source?.shader; if (source != null) foreach (var kv in source.props) props[kv.Key] = kv.Value; }
        public Shader shader { get; set; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        T Get<T>(string n) { return props.TryGetValue(n, out object v) && v is T t ? t : default(T); }
        public void SetColor(string n, Color v) { props[n] = v; }
        public Color GetColor(string n) { return props.ContainsKey(n) ? Get<Color>(n) : Color.white; }
    }
    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect, pivot = pivot }; }
    }
    public enum RenderTextureFormat { ARGB32 = 0 }
    public class RenderTexture : Texture
    {
        internal RenderTexture() : this(2, 2, 0) { }
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
        public static RenderTexture active { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public bool Create() { return true; }
        public void Release() { }
    }
    public class Font : Object { }
    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(System.Type type) { return (ScriptableObject)System.Activator.CreateInstance(type, true); }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
    }
    public class Graphics { }
    public class LightmapData { }
    public struct LOD { }
    public class LODGroup : Component { }

    public class Renderer : Component
    {
        Material[] mats = { new Material() };      // a blank placeholder: there is no art
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get { return mats.Length > 0 ? mats[0] : null; } set { mats = new[] { value }; } }
        /// <summary>
        /// Gives the shared material itself. In Unity, reading material makes a copy of the shared
        /// material for this renderer, so changes to it stay on this renderer.
        /// </summary>
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
        /// <summary>
        /// A fixed unit cube around the position, where Unity's bounds enclose the rendered
        /// geometry.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.one); } }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class ParticleSystemRenderer : Renderer { }
    public class TrailRenderer : Renderer { public float time { get; set; } public void Clear() { } }
    public class MeshFilter : Component { }
    public class SpriteRenderer : Renderer { public Sprite sprite { get; set; } public Color color { get; set; } = Color.white; public bool flipX { get; set; } public bool flipY { get; set; } }
    public class LineRenderer : Renderer
    {
        Vector3[] points = new Vector3[0];
        public int positionCount { get { return points.Length; } set { System.Array.Resize(ref points, value); } }
        public void SetPosition(int index, Vector3 position) { points[index] = position; }
        public Vector3 GetPosition(int index) { return points[index]; }
        public float startWidth { get; set; } = 1;
        public float endWidth { get; set; } = 1;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool useWorldSpace { get; set; } = true;
        public int numCornerVertices { get; set; }
    }
    public class TextMesh : Component
    {
        public string text { get; set; }
        public Color color { get; set; } = Color.white;
        public int fontSize { get; set; }
        public Font font { get; set; }
    }

    public class Light : Behaviour { }

    public enum ShadowQuality { Disable }
    public enum ShadowResolution { Low }
    public enum ShadowProjection { StableFit = 1 }
    public enum BlendWeights { OneBone = 1, TwoBones = 2 }
    public enum AnisotropicFiltering { Disable }
    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
        public static bool softParticles { get; set; }
        public static ShadowQuality shadows { get; set; }
        public static ShadowResolution shadowResolution { get; set; }
        public static ShadowProjection shadowProjection { get; set; }
        public static float shadowNearPlaneOffset { get; set; }
        public static float shadowDistance { get; set; }
        public static int shadowCascades { get; set; }
        public static bool realtimeReflectionProbes { get; set; }
        public static int pixelLightCount { get; set; }
        public static int particleRaycastBudget { get; set; }
        public static int maximumLODLevel { get; set; }
        public static int masterTextureLimit { get; set; }
        public static float lodBias { get; set; } = 1;
        public static BlendWeights blendWeights { get; set; }
        public static bool billboardsFaceCameraPosition { get; set; }
        public static int asyncUploadTimeSlice { get; set; }
        public static int asyncUploadBufferSize { get; set; }
        public static int antiAliasing { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; }
    }
    public static class RenderSettings
    {
        public static Color fogColor { get; set; }
        public static Light sun { get; set; }
        public static Material skybox { get; set; }
        public static Rendering.AmbientMode ambientMode { get; set; }
        public static Color ambientLight { get; set; }
    }

    // Camera projection maths: perspective from fieldOfView (vertical) and the aspect of the screen or target texture.
    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public int cullingMask { get; set; } = -1;
        public Color backgroundColor { get; set; }
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : (int)(Screen.width * rect.width); } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : (int)(Screen.height * rect.height); } }
        /// <summary>
        /// Setting the aspect is ignored in this stub, unlike Unity, where it overrides the
        /// screen's aspect until ResetAspect.
        /// </summary>
        public float aspect { get { return pixelHeight == 0 ? 1 : (float)pixelWidth / pixelHeight; } set { } }
        public void Render() { }

        public static Camera main
        {
            get
            {
                foreach (GameObject g in GameObject.FindGameObjectsWithTag("MainCamera"))
                    if (g.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }
        float HalfHeight(float z) { return (float)System.Math.Tan(fieldOfView * Mathf.Deg2Rad / 2) * z; }
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = HalfHeight(l.z);
            if (h == 0) return new Vector3(0.5f, 0.5f, l.z);
            return new Vector3(l.x / (h * aspect) * 0.5f + 0.5f, l.y / h * 0.5f + 0.5f, l.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(new Vector3(position.x / pixelWidth, position.y / pixelHeight, position.z)); }
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float h = HalfHeight(position.z);
            var l = new Vector3((position.x * 2 - 1) * h * aspect, (position.y * 2 - 1) * h, position.z);
            return transform.position + transform.rotation * l;
        }
        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            // The ray starts at the camera's position. In Unity, ScreenPointToRay starts the ray
            // on the near clip plane.
            return new Ray(transform.position, near - transform.position);
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum AmbientMode { Flat = 3 }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        /// <summary>
        /// These figures come from the .NET garbage collector and not from Unity's native
        /// allocator. Unused reserved memory is always 0.
        /// </summary>
        public static long GetTotalAllocatedMemoryLong() { return System.GC.GetTotalMemory(false); }
        public static long GetTotalReservedMemoryLong() { return System.GC.GetGCMemoryInfo().HeapSizeBytes; }
        public static long GetTotalUnusedReservedMemoryLong() { return 0; }
    }
}
