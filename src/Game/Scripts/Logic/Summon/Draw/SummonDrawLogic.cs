/*
 * Lets the player trace a stroke with the left mouse button inside a fixed screen box and, on
 * release, renders the parent camera into a 300x300 texture kept in decalTexture. Update adds one
 * vertex per held frame at the cursor's point one unit in front of the camera, then clears the
 * line after capture.
 */
using UnityEngine;
using XLua;
 
[LuaCallCSharp(GenFlag.No)]
public class SummonDrawLogic : MonoBehaviour {
  private Camera drawCamera;
  public Texture2D decalTexture;
  private LineRenderer lineRenderer;
  public bool drawing = true;
  // 需要画图的平面为 z=1 平面
  private Vector3 position;
  int index;
  int LengthOfLineRenderer;
  void Start() {
    // 初始化camera和LineRenderer
    drawCamera = transform.GetComponentInParent<Camera>();
    lineRenderer = gameObject.AddComponent<LineRenderer>();
    lineRenderer.useWorldSpace = false;
    lineRenderer.numCornerVertices = 0;
    lineRenderer.positionCount = 0;
    lineRenderer.startColor = Color.red;
    lineRenderer.endColor = Color.yellow;
    lineRenderer.startWidth = 0.02f;
    lineRenderer.endWidth = 0.02f;
    drawing = true;
  }
  void Update() {
    if(Input.GetMouseButton(0)) {
      drawing = true;
      // 把屏幕坐标转换为世界坐标
      if (!CheckInRange(Input.mousePosition.x, Input.mousePosition.y)) {
        return;
      }
      // Depth 1 places the point one unit from the camera, and InverseTransformPoint is needed
      // because the line is drawn in local space.
      position = transform.InverseTransformPoint(drawCamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 1f)));
      LengthOfLineRenderer++;
      lineRenderer.numCornerVertices = LengthOfLineRenderer;
      lineRenderer.positionCount = LengthOfLineRenderer;
    }
    // 绘画完成后隐藏LineRenderer并返回绘画结果
    if (Input.GetMouseButtonUp(0)) {
      decalTexture = CaptureScreen(drawCamera, new Rect(0, 0, 300, 300));
      drawing = false;
      lineRenderer.numCornerVertices = 0;
      lineRenderer.positionCount = 0;
      LengthOfLineRenderer = 0;
      index = 0;
    }
    // 绘制坐标
    while (index < LengthOfLineRenderer) {
      lineRenderer.SetPosition(index, position);
      index++;
    }
  }
  // 检查绘制范围
  private bool CheckInRange(float _x, float _y) {
    // Bounds are exclusive screen pixels, so a cursor at x = 200 is rejected.
    if (_x > 200 && _x < 400 && _y > 120 && _y < 330) {
      return true;
    }
    return false;
  }

  // 返回画图的图片
  private Texture2D CaptureScreen(Camera c,Rect r) {
    RenderTexture rt = new RenderTexture((int)r.width, (int)r.height, 24, RenderTextureFormat.ARGB32);
    c.targetTexture = rt;
    c.Render();
    RenderTexture.active = rt;
    Texture2D screenShot = new Texture2D((int)r.width, (int)r.height, TextureFormat.ARGB32, false);
    // ReadPixels copies from the render texture made active just above.
    screenShot.ReadPixels(r, 0, 0);
    screenShot.Apply();

    c.targetTexture = null;
    RenderTexture.active = null;
    rt.Release();
    Object.Destroy(rt);
    return screenShot;
  }
}
