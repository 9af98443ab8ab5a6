// Stand-in for the Unity engine (UnityEngine.dll): RectTransform, a Transform with anchors, pivot and size.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public Vector2 anchorMin = new Vector2(0.5f, 0.5f), anchorMax = new Vector2(0.5f, 0.5f), pivot = new Vector2(0.5f, 0.5f), sizeDelta = new Vector2(100, 100);
        public Vector2 anchoredPosition { get { return localPosition; } set { localPosition = new Vector3(value.x, value.y, localPosition.z); } }
        public Vector3 anchoredPosition3D { get { return localPosition; } set { localPosition = value; } }
        // The rect in local space: size from sizeDelta plus the anchors' span of the parent's rect; a root Canvas covers the screen.
        public Rect rect
        {
            get
            {
                Vector2 size = sizeDelta;
                if (!(parentT is RectTransform) && GetComponent<Canvas>() != null) size = new Vector2(Screen.width, Screen.height);
                if (parentT is RectTransform p) { Rect pr = p.rect; size += Vector2.Scale(anchorMax - anchorMin, pr.size); }
                return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
            }
        }
    }
}
