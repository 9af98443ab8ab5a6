/*
 * Marks a spot where a defence tower can be built. Awake adds a kinematic Rigidbody and a box
 * collider. Start hands the same position info to the FireRange child's trigger, places this
 * object at pos_x and pos_y, subscribes to DEF_TOWER_MOD and runs the handler once to set the
 * starting state. The box collider is on only while the UI reports the slot empty, and the child's
 * sphere collider is its inverse. A Master entering an empty slot opens the tower selection panel;
 * leaving, or the slot being filled, closes it.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class BuildingTowerPoint : MonoBehaviour {

    public BuildingTowerPosStruct buildingTowerPosInfo {
        get;
        set;
    }

    private Rigidbody rigid;

    private BoxCollider boxCollider;

    private bool isEnter = false;

    private FireRangeBoxTrigger fireRangeTrigger;

    public void Awake(){
        rigid = transform.gameObject.GetOrAddComponent<Rigidbody>();
        rigid.useGravity = false;
        rigid.isKinematic = true;

        boxCollider = transform.gameObject.GetOrAddComponent<BoxCollider>();
    }

    public void Start(){
        fireRangeTrigger = transform.Find("FireRange").gameObject.GetOrAddComponent<FireRangeBoxTrigger>();
        fireRangeTrigger.buildingTowerPosInfo = buildingTowerPosInfo;
        // pos_y maps to world Z; the current height is kept.
        transform.position = new Vector3(buildingTowerPosInfo.pos_x,transform.position.y,buildingTowerPosInfo.pos_y);
        EventManager.Instance.AddEventListener(GlobalEvent.Get("DEF_TOWER_MOD"), OnDefTowerMod);

        //检查一下需要先设置成为可触碰状态
        OnDefTowerMod(null);
    }

    #region

    /// <summary>
    /// If a tower was just built, the slot is not empty, so the box turns off and the sphere on; if
    /// the tower was removed, the box turns on, the sphere off, and RemoeTower runs.
    /// </summary>
    void OnDefTowerMod(object param) {
        bool oldValue =  boxCollider.enabled;

        boxCollider.enabled = GameCommand.CallUICommandMethod<bool>("IsEmptyBuildingPoint", buildingTowerPosInfo.pos_index);

        fireRangeTrigger.sphereCollider.enabled = !boxCollider.enabled;
        if(!fireRangeTrigger.sphereCollider.enabled){
            fireRangeTrigger.RemoeTower();
        }
        //塔变了，没有塔，而且正在碰撞中就把辅助界面关闭
        if(!boxCollider.enabled && isEnter) {
            isEnter = false;
            Singleton<UIManager>.Instance.HidePanel("JMDLDefTowerSelectPanel");
        }
    }

    #endregion


    private void OnTriggerEnter(Collider other) {
        var role = other.transform.parent.GetComponent<Master>();
        if (role != null) {
            isEnter = true;
            //说明是空的
            if (GameCommand.CallUICommandMethod<bool>("IsEmptyBuildingPoint",buildingTowerPosInfo.pos_index)){
                Singleton<UIManager>.Instance.ShowPanel("JMDLDefTowerSelectPanel", buildingTowerPosInfo.pos_index);
            }
        }
    }

    private void OnTriggerExit(Collider other) {
        var role = other.transform.parent.GetComponent<Master>();
        if (role != null) {
            isEnter = false;
            Singleton<UIManager>.Instance.HidePanel("JMDLDefTowerSelectPanel");
        }
    }

    /// <summary>
    /// Removing the listener keeps the event manager from calling a handler on a destroyed object.
    /// </summary>
    private void OnDestroy(){
        EventManager.Instance.RemoveEventListener(GlobalEvent.Get("DEF_TOWER_MOD"), OnDefTowerMod);
    }
}
