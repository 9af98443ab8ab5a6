/*
 * Makes its GameObject a trigger volume that reports when a role enters it. Start runs
 * CreateCollider, which adds a capsule collider for the REACH_JUMPER event type and a box collider
 * otherwise, then resizes that collider by event type. eventType and param must therefore be set
 * before Start. When a collider whose parent carries a Master enters, a jumper volume passes the
 * role to its role logic's OnJumperTrigger. Any other named event type is dispatched with param.
 * With no event type, an event keyed by a prefix plus this collider's hash code is dispatched.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class BoxTrigger : MonoBehaviour {

    public string eventType {
        get;
        set;
    }

    public object param {
        get;
        set;
    }

    void Awake() {
    }

    void Start() {
        CreateCollider();

        if (eventType != null) {
            // The jumper capsule is 5 units tall with a 0.4 radius, centered 0.7 above the pivot;
            // other volumes keep the default box size unless resized below.
            if (eventType == GlobalEvent.Get("REACH_JUMPER")) {
                (collier as CapsuleCollider).center = new Vector3(0.0f, 0.7f, 0.0f);
                (collier as CapsuleCollider).radius = 0.4f;
                (collier as CapsuleCollider).height = 5.0f;

            } else if (eventType == GlobalEvent.Get("REACH_DROP")) {
                // Only in map 9201 is the drop's config row looked up, by the drop's role data id
                // as a string; loot_type 4 with loot_id 1 or 2 picks one of two box sizes, and any
                // other row keeps the default size.
                if (Global.mapID == 9201) {//疯狂女王碰撞区域减小 里有两个区域，一个 显示的区域，一个是开锁的区域
                    ConfigDropStruct tempDropStruct = ConfigUtil.Get<ConfigDropStruct>((param as Drop).roleData.id.ToString()); 
                    if (tempDropStruct.loot_type==4 &&tempDropStruct.loot_id==1)
                    {
                        (collier as BoxCollider).size = new Vector3(20, 20, 1);
                    }
                    else if (tempDropStruct.loot_type == 4 && tempDropStruct.loot_id == 2)
                    {
                        (collier as BoxCollider).size = new Vector3(2, 15, 2);
                    }
                }
            }
        }
    }

    private Collider collier;

    private Rigidbody rigid;

    private void CreateCollider() {
        // This test must match the one in Start, which casts collier to CapsuleCollider for
        // jumpers and BoxCollider otherwise.
        if (eventType != null && eventType == GlobalEvent.Get("REACH_JUMPER")) {
            collier = transform.gameObject.GetOrAddComponent<CapsuleCollider>();

        } else {
            collier = transform.gameObject.GetOrAddComponent<BoxCollider>();
        }

        if (collier != null) {
            collier.isTrigger = true;
        }
        // A kinematic, gravity-free Rigidbody lets trigger callbacks fire while physics never
        // moves the volume.
        rigid = transform.gameObject.GetOrAddComponent<Rigidbody>();
        rigid.useGravity = false;
        rigid.isKinematic = true;
    }

    private void OnTriggerEnter(Collider other) {
        // The role is looked up on the entering collider's parent, so the collider must sit on a
        // child of the Master's object.
        var role = other.transform.parent.GetComponent<Master>();

        if (role != null) {
            // A role whose mount action is Up is ignored for every event type, not only for
            // jumpers.
            var mountLogic = (MountLogic)role.GetLogic((int)LogicType.Mount);
            if (mountLogic != null) {
                if (mountLogic.mountActionType == MountActionType.Up) {
                    return;
                }
            }

            if (eventType != null) {
                // A jumper hit goes through only outside mirror dungeons, with no mount change or
                // dismount running, clicks allowed, manual control enabled and no story jump
                // running.
                if (eventType == GlobalEvent.Get("REACH_JUMPER")) {
                    #region

                    if (RoleUtil.IsMirrorDungeonScene())
                        return;

                    if (role.IsMountChanging())
                        return;

                    if (mountLogic != null) {
                        if (mountLogic.mountActionType == MountActionType.Down) {
                            return;
                        }
                    }

                    if (!Global.clickable) {
                        return;
                    }

                    if (Global.disableManual) {
                        return;
                    }

                    // 剧情跳跃中不需要响应飞沙走石，传送点
                    if (Global.isStoryJumping)
                        return;

                    var logic = role.GetLogic((int)LogicType.Role);
                    if (logic != null) {
                        logic.Call("OnJumperTrigger", param);
                    }
                    #endregion

                } else {
					EventManager.Instance.DispatchEvent(eventType, param);
                }

            } else {
                // Listeners for this case must register under the same prefix joined with this
                // collider's hash code.
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("COLLIDER_EVENT_PREFIX") + collier.GetHashCode(), param);
            }
        }
    }
}
