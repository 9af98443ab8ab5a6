/*
 * Plays a scripted jump cutscene when the player's master character walks into this trigger, then
 * leaves the player at a landing point. Awake builds a kinematic trigger collider, finds the
 * parent's "_02" landing child, hides the sibling story characters and picks the config row that
 * matches this map and position. OnTriggerEnter shows the matching story character, attaches the
 * main camera to it, moves the master to the landing point, sets global flags and sends the glide
 * config id to the server. Timers based on the first animation clip's length then run FadeOut and
 * OnStoryEnd, which restore the camera, visibility and flags and resume auto pathing.
 */
using Proto;
using UnityEngine;
using XLua;

/// <summary>
/// 剧情跳跃触发
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class StoryJumpTrigger : MonoBehaviour
{
    /// <summary>
    /// Trigger collider; it is disabled while a cutscene plays and re-enabled in OnStoryEnd, so the
    /// jump cannot start twice at once.
    /// </summary>
    private Collider collier;
    private Rigidbody rigid;
    /// <summary>
    /// Landing point; Awake overwrites its position with the config destination, and the master is
    /// forced here both when the cutscene starts and when it ends.
    /// </summary>
    private Transform finishPoint;
    /// <summary>
    /// Story character that is playing; set in OnTriggerEnter and hidden again in OnStoryEnd.
    /// </summary>
    private GameObject curCharacter;

    /// <summary>
    /// Config row whose map id and source position match this trigger; if no row matches it stays
    /// null and Awake stops early.
    /// </summary>
    private StoryJumpInfoStruct storyJumpCfg;
    
    /// <summary>
    /// Blocks OnTriggerEnter until DelayActive runs 0.1 s after Awake, so a player already inside
    /// the box at load does not start the jump.
    /// </summary>
    private bool isFirst = true;
    void Awake()
    {
        collier = gameObject.GetComponent<BoxCollider>();
        // If there is no box yet, one is added that is 0.5 wide and 6 tall, centred 3 up, so it
        // spans from the pivot to 6 units above it.
        if (collier == null)
        {
            collier = gameObject.GetOrAddComponent<BoxCollider>();
            (collier as BoxCollider).center = new Vector3(0, 3, 0);
            (collier as BoxCollider).size = new Vector3(0.5f, 6f, 0.5f);
        }
        collier.isTrigger = true;
        rigid = gameObject.GetOrAddComponent<Rigidbody>();
        rigid.useGravity = false;
        rigid.isKinematic = true;

        //找落点
        finishPoint = transform.parent.Find(transform.parent.name + "_02");
        // A missing landing point is only logged here.
        if (finishPoint == null)
        {
            Debug.LogError("找不到剧情跳跃落点" + transform.parent.name + "/" + transform.name);
        }

        //找到所有剧情角色，暂时全部隐藏
        foreach(Transform tran in transform.parent)
        {
            // Children whose names contain "@" are story characters; they and all their
            // descendants move to layer 14 and stay hidden until triggered.
            if (tran.name.Contains("@"))
            {
                foreach(Transform tran2 in tran.GetComponentsInChildren<Transform>())
                {
                    tran2.gameObject.layer = 14;
                }
                tran.gameObject.SetActive(false);
            }
        }

        SingletonMono<TimeManager>.Instance.AddDelayOnce("StoryJumpTrigger.Awake", 0.1f, new TimeManager.CallBack(DelayActive));

        // Every table row is checked, and each match overwrites storyJumpCfg, so the last matching
        // row visited wins.
        ConfigUtil.GetTable<StoryJumpInfoStruct>().ForEach((string id, StoryJumpInfoStruct value) =>
        {
            InitStoryJumpInfo(id, value);
        });

        if (storyJumpCfg == null)
        {
            Debug.LogError("找不到滑翔配置   " + transform.name);
            return;
        }

        Vector3 vector3 = new Vector3(storyJumpCfg.dst_pos_x, storyJumpCfg.dst_pos_y, storyJumpCfg.dst_pos_z);
        // Warns when the config and the scene disagree by more than 1 unit; for example, (0,0,0)
        // against (0,0,2) gives 2, which is over the limit. The config value is applied anyway.
        if ((vector3 - finishPoint.position).magnitude > 1)
        {
            Debug.LogError("滑翔配置坐标与场景剧情落点坐标偏差较大 ID = " + storyJumpCfg.glide_id);
        }
        finishPoint.position = vector3;

        if (string.IsNullOrEmpty(storyJumpCfg.trans_effect))
        {
            return;
        }
        string path = string.Format("Effects/Scenes/{0}.prefab", storyJumpCfg.trans_effect);
        GameObject obj = ResourceManager.Load<GameObject>(path);
        ObjectUtil.CreateGameObject(obj, transform, "Body");
    }

    /// <summary>
    /// A row matches when its map equals Global.mapID and its source position is VeryClose to this
    /// trigger's world position.
    /// </summary>
    private void InitStoryJumpInfo(string id, StoryJumpInfoStruct value)
    {
        //配置表里相同map_id 需填写不同的src_pos_x，y，z
        if(value.map_id == Global.mapID && transform.position.VeryClose(new Vector3(value.src_pos_x, value.src_pos_y, value.src_pos_z)))
        {
            storyJumpCfg = value;
            return;
        }
    }

    void DelayActive(params object[] args)
    {
        isFirst = false;
    }

    /// <summary>
    /// If the master's current logic destination is more than 3 units away, it is stored in
    /// Global.autoData before the teleport, so OnStoryEnd can move on toward it. Closer
    /// destinations leave autoData unchanged.
    /// </summary>
    void CacheAutoData()
    {
        if(Singleton<RoleManager>.Instance.master == null)
        {
            return;
        }

        if(Global.autoData == null)
        {
            return;
        }

        var logicBase = Singleton<RoleManager>.Instance.master.GetLogic(0);
        if (logicBase != null)
        {
            Vector3 destination = (Vector3)logicBase.Call("GetDestination");
            if ((destination - Singleton<RoleManager>.Instance.master.position).magnitude > 3)
            {
                Global.autoData.Replace(destination);
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if(isFirst)
        {
            return;
        }

        // The Master is looked up on the collider's parent; colliders without one give null and
        // are ignored.
        Master master = other.transform.parent.GetComponent<Master>();
        if (master != null && master.IsMountChanging())
        {
            return;
        }

        if (master != null && master.behaviour == (uint)Status.Pose)//摆拍
        {
            return;
        }

        if(master != null)
        {
            if(RoleUtil.IsMirrorDungeonScene())
            {
                return;
            }

            // The model name is the second path segment without its extension; for example,
            // "Role/hero.prefab" gives "hero".
            string name = master.modelUrl.Split('/')[1];
            name = name.Split('.')[0];
            Transform curTransform = null;

            //开场动画
            if (curTransform == null)
            {
                // "<name>@huasuo" is preferred, and when it is found the map1009_h_hualun animator
                // is also switched on.
                curTransform = transform.parent.Find(name + "@huasuo");
                if (curTransform != null)
                {
                    transform.parent.Find("map1009_h_hualun").GetComponent<Animator>().enabled = true;
                }
            }

            // Otherwise the first sibling whose name starts with "<name>@" is used.
            if (curTransform == null)
            {
                foreach (Transform tran in transform.parent)
                {
                    if(tran.name.StartsWith(name + "@"))
                    {
                        curTransform = tran;
                    }

                    if (curTransform != null)
                    {
                        break;
                    }
                }
            }

            if (curTransform != null)
            {
                curCharacter = curTransform.gameObject;
                curCharacter.SetActive(true);
                Animator animator = curCharacter.GetComponent<Animator>();
                if (animator == null)
                {
                    // Without an animator or clips nothing else happens; the collider stays
                    // enabled, so the trigger can fire again.
                    return;
                }
                AnimationClip[] clips = animator.runtimeAnimatorController.animationClips;
                if(clips.Length == 0)
                {
                    return;
                }
                Singleton<UIManager>.Instance.HideOtherPanel(new string[] { "MainPanel", "TaskPanel", "EquipUseHintPanel" });
                Singleton<CameraManager>.Instance.SetCameraType(CameraManager.CameraType.STORYJUMP);
                Singleton<CameraManager>.Instance.main.transform.SetParent(curCharacter.transform.Find("Camera001"), false);

                Singleton<CameraManager>.Instance.main.transform.localPosition = Vector3.zero;

                if(transform.parent.name == "juqing01")
                {
                    Singleton<CameraManager>.Instance.main.fieldOfView = 40f;
                }
                else
                {
                    Singleton<CameraManager>.Instance.main.fieldOfView = 35f;
                }

                var lookat = (Singleton<CameraManager>.Instance.main.gameObject.GetOrAddComponent(typeof(LookAt)) as LookAt);
                lookat.target = curCharacter.transform.Find("Camera001.Target");

                //剧情角色先暂时这样隐藏，后期如果去掉动画要恢复摄像机角色隐藏
                SingletonMono<TimeManager>.Instance.AddDelay(this.name, clips[0].length, new TimeManager.CallBack(OnStoryEnd), 1);

                // Both timers use the first clip's length, so the fade starts 0.1 s before
                // OnStoryEnd; a 5 s clip fades at 4.9 s and ends at 5 s.
                SingletonMono<TimeManager>.Instance.AddDelay(this.name, clips[0].length - 0.1f, new TimeManager.CallBack(FadeOut), 1);
             
                animator.enabled = true;
                // Disabled so that re-entry during the cutscene is ignored.
                collier.enabled = false;
                CacheAutoData();
                master.Idle();

                // The hidden master is teleported to the landing point right away, and the move is
                // applied again in OnStoryEnd.
                master.GetLogic(0).Call("ForcePosition", finishPoint.position);
                Singleton<CameraManager>.Instance.SetMasterVisible(false);
                Global.disableManual = true;

                Global.callMountFlag = true;
                Global.isStoryJumping = true;

                UserProto002053 protocol = new UserProto002053();
                protocol.glideConfigID = (uint)storyJumpCfg.glide_id;
                Singleton<ConnectionManager>.Instance.main.Send(protocol);
            }
        }
    }

    /// <summary>
    /// 淡出
    /// </summary>
    void FadeOut(params object[] args)
    {
        // Each timer callback first removes its own delay entry.
        SingletonMono<TimeManager>.Instance.RemoveDelay(new TimeManager.CallBack(FadeOut));
        SingletonMono<Fade>.Instance.FadeStart();
    }

    /// <summary>
    /// 动画后置操作
    /// </summary>
    void OnStoryEnd(params object[] args)
    {
        SingletonMono<TimeManager>.Instance.RemoveDelay(new TimeManager.CallBack(OnStoryEnd));
        //放在淡出之后，防止淡出后又看到
        curCharacter.SetActive(false);
        curCharacter.GetComponent<Animator>().enabled = false;
        //结束开场动画
        Transform techUAVAnim = transform.parent.Find("map1009_h_hualun");
        if (techUAVAnim != null)
        {
            techUAVAnim.GetComponent<Animator>().enabled = false;
        }

        collier.enabled = true;
        Singleton<CameraManager>.Instance.SetMasterVisible(true);
        Singleton<RoleManager>.Instance.master.GetLogic(0).Call("ForcePosition", finishPoint.position);
        // GetOrAddComponent returns the LookAt added in OnTriggerEnter, so that component is
        // destroyed.
        GameObject.Destroy(Singleton<CameraManager>.Instance.main.gameObject.GetOrAddComponent(typeof(LookAt)));

        // The camera goes back under the scene object named Root.
        Singleton<CameraManager>.Instance.main.transform.SetParent(GameObject.Find("Root").transform, false);
        Singleton<CameraManager>.Instance.SetCameraType(CameraManager.CameraType.TARGET);

        Global.disableManual = false;
        Global.callMountFlag = false;

        // isStoryJumping is cleared only at end of frame by DelayCall, so code later in this frame
        // still sees the jump as active.
        SingletonMono<TimeManager>.Instance.AddCallEndOfFrame(new TimeManager.CallBack(DelayCall));
        if (Global.autoData != null)
        {
            // Auto pathing resumes toward the stored next position, and the path panel is shown
            // unless the player is escorting.
            if (Global.autoData.HasNextPos)
            {
                Vector3 pos = Global.autoData.NextPos;
                Singleton<RoleManager>.Instance.master.MoveTo(pos);
                if(!GameCommand.IsEscorting())
                {
                    Singleton<UIManager>.Instance.ShowPanel("AutoFindPathPanel");
                }                
            }
        }
    }

    void DelayCall(params object[] args)
    {
        SingletonMono<TimeManager>.Instance.RemoveDelay(new TimeManager.CallBack(DelayCall));
        Global.isStoryJumping = false;
    }
}
