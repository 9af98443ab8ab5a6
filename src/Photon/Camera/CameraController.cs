/*
 * Drives a follow camera each LateUpdate according to the integer mode in `type`. Normal, Sphere
 * and RearEnd reload framing values from Global, let drags adjust some of them, place the camera
 * at a damped height and then apply any queued shake. RotateAround keeps a stored offset from the
 * master's body, Feedback eases back to a saved offset and then switches itself to Normal, and
 * Focus lerps toward a global focus point. SetTarget must run first, because LateUpdate does
 * nothing while target is null, and SetCameraType records the per-mode start state that later
 * frames read.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class CameraController : MonoBehaviour {

    /// <summary>
    /// Read-only view of the mode, which changes through SetCameraType or the serialized value.
    /// </summary>
    public int cameraType
    {
        get { return type; }
    }

    [SerializeField]
    private int type;

    //可由外部配置
    public float fov = 39, distance = 6, height = 6,rotationY = 0,rotationX=320;
    /// <summary>
    /// SmoothDamp time for height, also scaled for RearEnd (x9 or x30) and Feedback (x20).
    /// </summary>
    private float heightDamping = 0.1f;

    /// <summary>
    /// Velocity state for SmoothDamp, shared by the RearEnd and Feedback position smoothing.
    /// </summary>
    private Vector3 refVec3 = Vector3.zero;
    private float refHigh = 0.0F;
    private float lerpTime = 3f;                    // 插值时间
    private Transform target;                       // 跟随目标
    private Camera main;
    /// <summary>
    /// Starts at 14 and becomes sqrt(distance² + height²) once RearEnd sees an angle over 25
    /// degrees.
    /// </summary>
    private float rearCameraDistance = 14;

    private Vector3 lastPosOffset = Vector3.zero;   // 上次保存的坐标偏移值
    private Quaternion lastRotation = default(Quaternion);// 上次保存的朝向

    private Vector3 disPos = Vector3.zero;

    // 攻击切换相机
    private Vector3 startPos;
    private float startTime;
    private int behaviour;

    // 高度平滑过渡标记
    private float currentHeight;

    // 相机震动
    private Transform offsetObj;
    /// <summary>
    /// Pending shake segments, each with the four values described on Shake.
    /// </summary>
    private List<float[]> shakeQueue = new List<float[]>();


    // 障碍遮挡
    private bool isCover;
    private RaycastHit[] raycastHits;
    private int hitedCount;
    private Renderer lastRenderer;

    // 相机震动
    private bool isShake;
    private float shakeDelay;
    private float shakeTime;
    private float shakeRange;
    private float shakeInterval;
    private float shakeIntervalFrame;

    /// <summary>
    /// UpateCamera writes main.fieldOfView, so this object needs a Camera component.
    /// </summary>
    private void Start() {
        main = transform.GetComponent<Camera>();
    }

    private void LateUpdate() {
        if (target == null)
            return;

        if (type == CameraType.Normal)
        {
            fov = Global.fov;
            height = Global.cameraHeight;
            distance = Global.cameraDistance;
            rotationY = Global.cameraRotationV;
            rotationX = Global.cameraRotationX;
            heightDamping = Global.heightDamping;

            UpateCamera();
            UpdateShake();
        }
        else if (type == CameraType.RotateAround)
        {
            UpateCamera2();
        }
        else if (type == CameraType.Sphere)
        {
            // height and rotationX are not reloaded here, so Rotate2's changes survive until the
            // mode changes.
            fov = Global.fov;
            distance = Global.cameraDistance;
            rotationY = Global.cameraRotationV;
            Rotate2();
            UpateCamera();
            UpdateShake();
        }
        else if (type == CameraType.RearEnd)
        {
            fov = Global.fov;
            // behaviour later picks the RearEnd smoothing time, and distance is 1.2 times the
            // global value.
            behaviour = Singleton<RoleManager>.Instance.master.behaviour;
            distance = Global.cameraDistance * 1.2f;
            rotationY = Global.cameraRotationV;
            Rotate2();
            UpateCamera();
            UpdateShake();
        }
        else if (type == CameraType.Feedback)
        {
            OnFeedback();
        }
        else if (type == CameraType.Focus)
        {
            UpdateFocus();
        }
    }
    private void UpdateFocus()
    {
        // Example: 1.5 s after switching, frame is 0.5, so the camera sits halfway to focusPos
        // with a -6 degree pitch. Past 3 s both lerps clamp, leaving it at focusPos pitched -12.
        float frame = (Time.time - startTime) / lerpTime;
        transform.position = Vector3.Lerp(startPos, Global.focusPos, frame);
        transform.LookAt(Global.focusTarget);
        transform.Rotate(new Vector3(Mathf.Lerp(0, -12, frame), 0, 0));
    }

    /// <summary>
    /// Snaps to the start pose from the current Global values without damping, and needs a non-null
    /// target.
    /// </summary>
    public void InitStartPos()
    {
        fov = Global.fov;
        height = Global.cameraHeight;
        distance = Global.cameraDistance;
        rotationY = Global.cameraRotationV;
        rotationX = Global.cameraRotationX;
        heightDamping = Global.heightDamping;
        currentHeight = target.position.y + height;
        transform.position = target.position;
        transform.position -= Quaternion.Euler(0, rotationX, 0) * Vector3.forward * distance;
        transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
    }

    /// <summary>
    /// 相机更新
    /// </summary>
    private void UpateCamera() {
        main.fieldOfView = fov;
        float h = target.transform.position.y + height;
        // Damping restarts each frame from the camera's actual y. For example, a target at y 0
        // with height 6 gives h 6, and y approaches it over roughly heightDamping seconds.
        currentHeight = transform.position.y;

        currentHeight = Mathf.SmoothDamp(currentHeight, h, ref refHigh, heightDamping);

        if (type == CameraType.RearEnd)
        {
            disPos = transform.position;
            // The ideal spot is distance units behind the body's facing, or in front of it when
            // GetTargetPosDir flips.
            Vector3 targetPosDir = GetTargetPosDir * distance;

            disPos = target.position - targetPosDir;

            // Measures how far the ideal spot, raised to height h, sits around the target from the
            // current camera.
            float angle = Vector3.Angle(new Vector3(disPos.x, h, disPos.z) - target.position, transform.position - target.position);
            if (angle > 25)
            {
                // Example: distance 6 and height 8 give 10, so the wide-angle branch places the
                // camera 12 units out.
                rearCameraDistance = Mathf.Sqrt(Mathf.Pow(distance, 2) + Mathf.Pow(height, 2));

                disPos = (disPos + transform.position) * 0.5f;

                // The sign of the y component of this cross product picks a +25 or -25 degree turn
                // about z for the midpoint direction.
                if (Vector3.Cross(Singleton<RoleManager>.Instance.master.realBody.forward, disPos).y > 0)
                {
                    disPos = (Quaternion.Euler(0, 0, 25) * (disPos - target.position).normalized) * rearCameraDistance * 1.2f;
                }
                else
                {
                    disPos = Quaternion.Euler(0, 0, -25) * (disPos - target.position).normalized * rearCameraDistance * 1.2f;
                }
            }
            else
            {
                // Keeps the ideal direction but uses rearCameraDistance, which stays 14 until the
                // wide-angle branch first runs.
                disPos = (disPos - target.position).normalized * rearCameraDistance;
            }

            disPos = disPos + target.position;

            Vector3 eurlerAngle = transform.position;
            // With heightDamping 0.1, behaviour 2 smooths over 0.9 s and any other value over 3 s.
            // The y value is replaced by the damped currentHeight.
            eurlerAngle = Vector3.SmoothDamp(eurlerAngle, disPos, ref refVec3, heightDamping * (behaviour == 2 ? 9 : 30));
            transform.position = new Vector3(eurlerAngle.x, currentHeight, eurlerAngle.z);
        }
        else
        {
            // Places the camera distance units back along yaw rotationX with no horizontal
            // damping. For example, rotationX 0 puts it on the target's -z side.
            transform.position = target.position;
            transform.position -= Quaternion.Euler(0, rotationX, 0) * Vector3.forward * distance;
            transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
        }

        // Rotation is rebuilt from scratch each frame, so a tilt added by UpdateShake lasts only
        // the frame it is applied.
        transform.LookAt(target);
        transform.Rotate(new Vector3(rotationY, 0, 0));
    }
    private Vector3 GetTargetPosDir
    {
        get
        {
            // Only while Global.isOper is set and the vertical axis is negative does the camera
            // swing in front of the body.
            if (Global.isOper && (ETCInput.GetAxis("Vertical") < 0))
            {
                return -Singleton<RoleManager>.Instance.master.realBody.forward;
            }
            return Singleton<RoleManager>.Instance.master.realBody.forward;
        }
    }

    /// <summary>
    /// 相机更新2
    /// </summary>
    private void UpateCamera2()
    {
        // Rotation is not reset here, so it only changes through the RotateAround in Rotate.
        transform.position = Singleton<RoleManager>.Instance.master.realBody.position + Global.offset;

        Rotate();
    }

    /// 【相机转动版本1】
    private void Rotate()
    {
        if (Input.GetMouseButton(1) || Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved)
        {
            //UI区不可转动相机
            if (Util.IsPointerOverGameObject())
            {
                return;
            }

            //左下角区域不转动相机
            if (Input.mousePosition.x / Screen.width < 0.23f)
            {
                if (Input.mousePosition.y / Screen.height < 0.4f)
                {
                    return;
                }
            }

            if (Input.GetAxis("Mouse X") == 0)
            {
                return;
            }

            // Global.cancelInput is set whenever a drag actually turns the camera.
            Global.cancelInput = true;

            // Each unit of Mouse X orbits 10 degrees around world up through the body. The new
            // offset is stored in Global.offset so the next UpateCamera2 keeps it.
            transform.RotateAround(Singleton<RoleManager>.Instance.master.realBody.position, Vector3.up, Input.GetAxis("Mouse X") * 10f);
            Global.offset = transform.position - Singleton<RoleManager>.Instance.master.realBody.position;
        }
    }

    /// 【相机转动版本2】
    private void Rotate2()
    {
        // On mobile with no touches there is nothing to read. With two or more touches the first
        // moved touch drives the camera, and with one touch the Mouse X/Y axes drive it.
        if (EditorConfig.isMobile && Input.touchCount == 0)
        {
            return;
        }
        if (Input.touchCount > 1)
        {
            foreach (Touch touch in Input.touches)
            {
                if (touch.phase == TouchPhase.Moved && !Util.IsPointerOverGameObject(touch))
                {
                    //左下角区域不转动相机
                    if (touch.position.x / Screen.width < 0.23f)
                    {
                        if (touch.position.y / Screen.height < 0.4f)
                        {
                            continue;
                        }
                    }

                    if (touch.deltaPosition.x == 0 && touch.deltaPosition.y == 0)
                    {
                        continue;
                    }

                    Global.cancelInput = true;

                    // Dragging up lowers the camera. Example: distance 6, height 5 and a delta y
                    // of +4 give 1, which clamps to 3.
                    height = height + touch.deltaPosition.y * -1f;
                    height = Mathf.Clamp(height, 3, distance);
                    rotationX = rotationX + touch.deltaPosition.x * 0.2f;

                    // UpateCamera then repositions the camera from rotationX, so the yaw change in
                    // rotationX is what persists.
                    transform.RotateAround(Singleton<RoleManager>.Instance.master.realBody.position, Singleton<RoleManager>.Instance.master.transform.up, touch.deltaPosition.x * 0.2f);
                    // Only one qualifying touch is applied per frame.
                    break;
                }
            }
        }
        else if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved && !Global.isOper)
        {
            //UI区不可转动相机
            if (Util.IsPointerOverGameObject())
            {
                return;
            }

            //左下角区域不转动相机
            if (Input.mousePosition.x / Screen.width < 0.23f)
            {
                if (Input.mousePosition.y / Screen.height < 0.4f)
                {
                    return;
                }
            }

            if (Input.GetAxis("Mouse X") == 0 && Input.GetAxis("Mouse Y") == 0)
            {
                return;
            }

            Global.cancelInput = true;

            // Unlike the multi-touch branch, the axis values are applied unscaled.
            height = height + Input.GetAxis("Mouse Y") * -1f;
            height = Mathf.Clamp(height, 3, distance);
            rotationX = rotationX + Input.GetAxis("Mouse X");

            transform.RotateAround(Singleton<RoleManager>.Instance.master.realBody.position, Singleton<RoleManager>.Instance.master.transform.up, Input.GetAxis("Mouse X"));
        }
    }

    private void OnFeedback()
    {
        // lastPosOffset is captured when entering Story or NewPlayerStory. If it was never set it
        // is zero, and the camera heads to the target's own position.
        Vector3 targetPos = target.position + lastPosOffset;
        
        // With heightDamping 0.1 the smoothing time is 2 s.
        transform.position = Vector3.SmoothDamp(transform.position, targetPos, ref refVec3, heightDamping * 20f);
        transform.LookAt(target);
        // Removes any roll that LookAt or a shake left behind.
        transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 0);

        // Within 0.5 units the mode returns to Normal, which resumes placement from the Global
        // values.
        if ((transform.position - targetPos).magnitude <= 0.5f)
        {
            SetCameraType(CameraType.Normal);
            return;
        }
    }

    // 视线是否被遮挡
    private void UpdateCover()
    {
        isCover = false;

        // Casts along the view direction and checks every hit, not only the nearest.
        raycastHits = Physics.RaycastAll(transform.position, transform.forward);
        hitedCount = raycastHits.Length;
        if (hitedCount > 0)
        {
            for (int i = 0; i < hitedCount; i++)
            {
                if (raycastHits[i].transform.CompareTag("MapCover")) //主角跟相机间被遮挡
                {
                    // Only one renderer is faded to alpha 0.2 at a time. While it stays faded,
                    // another MapCover hit counts as cover but is not faded.
                    if (lastRenderer == null)
                    {
                        lastRenderer = raycastHits[i].transform.GetComponent<Renderer>();
                        Color color = lastRenderer.material.color;
                        color.a = 0.2f;
                        lastRenderer.material.SetColor("_Color", color);
                    }
                    isCover = true;
                    break;
                }
            }
        }
        //视线不再遮挡
        if (lastRenderer != null && !isCover)
        {
            // Restores full alpha once no MapCover object is hit.
            Color color = lastRenderer.material.color;
            color.a = 1f;
            lastRenderer.material.SetColor("_Color", color);
            lastRenderer = null;
        }
    }
    
    // 震动更新
    private void UpdateShake()
    {
        // Only Normal, Sphere and RearEnd call this, so the shake pauses in other modes. The order
        // is: the delay counts down, then the interval wait, then one tilt step, then the next
        // segment loads.
        if (!isShake)
        {
            return;
        }

        if (shakeDelay > 0)
        {
            shakeDelay -= Time.deltaTime;
            return;
        }

        if (shakeIntervalFrame > 0)
        {
            shakeIntervalFrame -= Time.deltaTime;
            return;
        }

        if (shakeTime > 0)
        {
            // Only frames that tilt consume duration. Example: 0.1 s at 60 fps gives about six
            // tilts, spread over about 0.4 s if the interval is 0.05 s.
            shakeTime -= Time.deltaTime;
            // The tilt flips sign each step, so the camera alternates up and down by shakeRange
            // degrees.
            transform.Rotate(shakeRange, 0, 0);
            shakeRange = -shakeRange;
            shakeIntervalFrame = shakeInterval;
        }
        else
        {
            if (shakeQueue.Count > 0)
            {
                // Millisecond values become seconds, and the next segment starts without waiting
                // an interval.
                shakeDelay = shakeQueue[0][0] * 0.001f;
                shakeTime = shakeQueue[0][1] * 0.001f;
                shakeRange = shakeQueue[0][2];
                shakeInterval = shakeQueue[0][3] * 0.001f;
                shakeIntervalFrame = 0;
                shakeQueue.RemoveAt(0);
                isShake = true;
            }
            else
            {
                isShake = false;
            }
        }
    }



    /// <summary>
    /// 震动
    /// </summary>
    /// <param name="shake_info">
    /// shake_info[][0] 开始震动延时(ms)
    /// shake_info[][1] 震动时长(ms)
    /// shake_info[][2] 震动角度范围（相对x轴旋转）
    /// shake_info[][3] 震动间隔时间(ms)
    /// </param>
    /// 
    public void Shake(float[][] shake_info)
    {
        // Replaces any queued shakes and loads the first segment at once. An empty array throws on
        // shakeQueue[0], and each entry needs four values.
        isShake = true;
        shakeIntervalFrame = 0;

        shakeQueue.Clear();
        shakeQueue.AddRange(shake_info);
        shakeDelay = shakeQueue[0][0] * 0.001f;
        shakeTime = shakeQueue[0][1] * 0.001f;
        shakeRange = shakeQueue[0][2];
        shakeInterval = shakeQueue[0][3] * 0.001f;
        shakeQueue.RemoveAt(0);
    }
    
    // 直接切相机
    public void SetTarget(Transform target) {
        // Every mode needs this first, since LateUpdate skips frames without a target. Story,
        // NewPlayerStory and InitStartPos also read target.
        this.target = target;//目标主角
        
        // Snaps without damping, using the current field values rather than Global.
        transform.position = target.position;
        transform.position -= Quaternion.Euler(0, rotationX, 0) * Vector3.forward * distance;
        transform.position = new Vector3(transform.position.x, target.position.y + height, transform.position.z);


        transform.LookAt(target);
        transform.Rotate(new Vector3(rotationY, 0, 0));
    }

    // 切换相机移动类型
    public void SetCameraType(int type)
    {
        // The new mode takes effect on the next LateUpdate. The branches below record the start
        // state that mode reads.
        this.type = type;
        if (this.type == CameraType.RotateAround)
        {
            //切换为主角公转的时候，计算一个偏移量
            if (offsetObj == null)
            {
                // Created once and reused on later switches, only to compute the offset.
                offsetObj = new GameObject("offsetObj").transform;
            }

            offsetObj.position = Singleton<RoleManager>.Instance.master.realBody.position;
            offsetObj.rotation = Singleton<RoleManager>.Instance.master.realBody.rotation;
            // Moves 12 units back and then 7 up along the helper's own axes. For example, a body
            // upright and facing +z gives an offset of (0, 7, -12).
            offsetObj.Translate(offsetObj.forward * -12, Space.World);
            offsetObj.Translate(offsetObj.up * 7, Space.World);
            offsetObj.LookAt(Singleton<RoleManager>.Instance.master.realBody.position);
            Global.offset = offsetObj.position - Singleton<RoleManager>.Instance.master.realBody.position;


            transform.position = Singleton<RoleManager>.Instance.master.realBody.position + Global.offset;
            transform.LookAt(Singleton<RoleManager>.Instance.master.realBody.position);
        }
        else if (this.type == CameraType.Story)
        {
            // Saved so Feedback can later ease back to this framing.
            lastPosOffset = transform.position - target.position;
        }
        else if (this.type == CameraType.Focus)
        {
            // UpdateFocus measures its lerp from this position and time.
            startPos = transform.position;
            startTime = Time.time;
        }
        else if (this.type == CameraType.NewPlayerStory)
        {
            lastPosOffset = transform.position - target.position;
        }
    }
}
