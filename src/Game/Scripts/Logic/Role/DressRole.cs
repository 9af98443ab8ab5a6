/*
 * Role that carries optional weapon, mount, wing and cloak logic components and keeps them in step
 * with the body. UpdateExterior compares dressData with what is attached, adds, changes or removes
 * each part, and rebuilds the body when the wanted body id differs. Idle and MoveTo forward
 * animation calls to attached parts. While mounted, rotation, realBody, bodyDisable and
 * skillPosition go through the mount logic or the mount config.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix]
public abstract class DressRole : Role {

	/// <summary>
	/// Compared in OnUpdateFashion against the fashion, the clothes or 0 to decide whether to
	/// rebuild the body.
	/// </summary>
	protected int bodyID;
  
	protected IRoleLogic weaponLogic;
	protected IRoleLogic mountLogic;
	protected IRoleLogic wingLogic;
	protected IRoleLogic cloakLogic;
 

	public DressRole() {
		roleType = RoleType.NONE;
	}

	public DressRoleStruct dressData {
		get { return (DressRoleStruct)roleData; }
		set { roleData = value; }
	}

	/// <summary>
	/// The has properties only test for null, so each RemoveLogic below is paired with nulling the
	/// field.
	/// </summary>
	public bool hasMount {
		get {
			return mountLogic != null;
		}
	}

	public bool hasWing {
		get {
			return wingLogic != null;
		}
	}

	public bool hasWeapon {
		get {
			return weaponLogic != null;
		}
	}
  
	public bool hasCloak {
		get {
			return cloakLogic != null;
		}
	}
	private Vector3 _skillPosition;

	public override bool Idle() {
		// Allowed when already idle or when the IDLE check passes. Behaviour becomes IDLE before
		// any animation, so it stays IDLE even when false is returned because the mount is getting
		// on or off. A disabled mount takes the unmounted path and returns true.
		if (!(behaviour == BehaviourType.IDLE || CheckRestrict(BehaviourType.IDLE))) {
			return false;
		}
		behaviour = BehaviourType.IDLE;
		if (hasWing) {
			wingLogic.Call("Idle");
		}
		if (hasWeapon) {
			weaponLogic.Call("Walk");
		}
		if (hasMount&&!(mountLogic as MountLogic).isDisabed) {
			// 正在上下坐骑时不播放站立动作
			MountActionType mat = (mountLogic as MountLogic).mountActionType;
			if(mat==MountActionType.Up||mat==MountActionType.Down){
				
			}else{
				PlayAction(ActionType.GetIdleAction(hasMount, GetState(StateType.BATTLE)));
				mountLogic.Call("Idle");
				return true;
			}
		} else {
			PlayAction(ActionType.GetIdleAction(false, GetState(StateType.BATTLE)));
			return true;
		}
		return false;
	}

	public override bool MoveTo(Vector3 target) {
		// While already moving, a new target skips the restriction check and the moving animation.
		// It only re-sends Walk to the parts and returns the move logic's result, or false when
		// there is no move logic.
		if (behaviour == BehaviourType.MOVING) {
			if (moveLogic != null) {
				if (hasMount) {
					mountLogic.Call("Walk");
				}
				if (hasWing) {
					wingLogic.Call("Walk");
				}
				if (hasWeapon) {
					weaponLogic.Call("Walk");
				}
				return (bool)moveLogic.Call("MoveTo", target);
			}
			return false;
		}
		if (CheckRestrict(BehaviourType.MOVING)) {
			bool isSucessful = false;
			if (moveLogic != null) {
				isSucessful = (bool)moveLogic.Call("MoveTo", target);
			}
			// Behaviour, part animations and the moving animation change only after the move logic
			// accepted the target.
			if (isSucessful) {
				behaviour = BehaviourType.MOVING;
				if (hasMount) {
					mountLogic.Call("Walk");
				}
				if (hasWing) {
					wingLogic.Call("Walk");
				}
				if (hasWeapon) {
					weaponLogic.Call("Walk");
				}
				if(hasMount){
					// 加载坐骑的时候一般不要执行PlayAction动作，不然会将站立方向置位
					MountActionType mat = (mountLogic as MountLogic).mountActionType;
				  if(mat==MountActionType.Up||mat==MountActionType.Down){
						
					}else{
						PlayAction(ActionType.GetMovingAction(hasMount, GetState(StateType.BATTLE), false));
					}
				}else{
					PlayAction(ActionType.GetMovingAction(hasMount, GetState(StateType.BATTLE), false));
				}
			}
			return isSucessful;
		}
		return false;
	}

	public virtual void UpdateExterior() {
		// The mount is updated first, and OnUpdateMount re-sends Walk to the weapon whenever a
		// mount appears or disappears.
		OnUpdateMount();
		OnUpdateWeapon();
		OnUpdateWing();
		OnUpdateCloak();
		OnUpdateFashion();
		OnUpdateLuaExterior();
	}
  public void OnUpdateLuaExterior()
  {
    
  }
  protected virtual void OnUpdateWeapon()
  {
		// Any of fashionWeapon, godWeapon or weapon above 0 keeps a weapon part. Only all three at
		// 0 or below removes it.
		if(dressData.fashionWeapon>0||dressData.godWeapon > 0||dressData.weapon > 0){
				if (!hasWeapon) {
					AddLogic(LogicType.WEAPON, weaponLogic = new WeaponLogic());
				}else{
					weaponLogic.Call("ChangeWeapon");
				}
		}else{
				if (hasWeapon) {
					RemoveLogic(LogicType.WEAPON);
					weaponLogic = null;
				}
		}
  }

  protected virtual void OnUpdateMount() {
		if (dressData.mount > 0) {
			if (!hasMount) {
				AddLogic(LogicType.MOUNT, mountLogic = new MountLogic());
				if (hasWeapon) {
					weaponLogic.Call("Walk");
				}
      } else {
        mountLogic.Call("ChangeMount");
      }
    } else {
			if (hasMount) {
				RemoveLogic(LogicType.MOUNT);
				mountLogic = null;
				if (hasWeapon) {
					weaponLogic.Call("Walk");
				}
			}
    }
  }

  protected virtual void OnUpdateWing() {
		if (dressData.wing > 0) {
			if (!hasWing) {
				AddLogic(LogicType.WING, wingLogic = new WingLogic());
				// Idle is re-run after a wing is added or removed, subject to its own restriction
				// check.
				Idle();
			} else {
				wingLogic.Call("ChangeWing");
			}
		} else {
			if (hasWing) {
				RemoveLogic(LogicType.WING);
				wingLogic = null;
				Idle();
			}
		}
  }
  protected virtual void OnUpdateFashion()
  {
    // The wanted body id is fashion if above 0, else clothes if above 0, else 0. For example,
    // fashion 0, clothes 12 and bodyID 12 give no change, while fashion 7 gives a rebuild.
    bool isBodyChanged = false;
    if (dressData.fashion > 0)
    {
      isBodyChanged = dressData.fashion != bodyID;
    }
    else if (dressData.clothes > 0)
    {
      isBodyChanged = dressData.clothes != bodyID;
    }
    else
    {
      isBodyChanged = 0 != bodyID;
    }

    if (isBodyChanged)
    {
      // Attached parts are told to Store before the body object is destroyed and CreateBody runs.
      if (hasWeapon)
      {
        weaponLogic.Call("Store");
      }
      if (hasWing)
      {
        wingLogic.Call("Store");
      }
      if (hasCloak)
      {
        cloakLogic.Call("Store");
      }
      Object.Destroy(body.gameObject);
      CreateBody();
    }
  }

  protected virtual void OnUpdateCloak() {
		if (dressData.cloak > 0) {
			if (!hasCloak) {
				AddLogic(LogicType.CLOAK, cloakLogic = new CloakLogic());
				Idle();
			} else {
				cloakLogic.Call("ChangeCloak");
			}
		} else {
			if (hasCloak) {
				RemoveLogic(LogicType.CLOAK);
				cloakLogic = null;
				Idle();
			}
		}
  }
	
  public override Quaternion rotation
  {
  	get
  	{
		// While mounted, rotation is read from and written to the mount logic instead of the body.
		if (hasMount) {
			return (Quaternion) mountLogic.Call ("GetRotation");
		} else {
			return body.localRotation;
		}
  	}
  	set
  	{
	  	if (hasMount) {
	  		mountLogic.Call("SetRotation",value);
	  	} else {
	    	body.localRotation = value;
	  	}
  	}
  }
	
  public Vector3 skillPosition {
  	get {
		// The transform position, raised by skill_offset when mounted and the mount has a config
		// entry; otherwise unchanged.
		_skillPosition = transform.position;
		if (hasMount) {
			ConfigMountStruct cms = ConfigUtil.Get<ConfigMountStruct>(dressData.mount.ToString());
			if (cms != null) {
				_skillPosition.y += cms.skill_offset;
			}
		}
		return _skillPosition;
	}
  }

	public override bool bodyDisable {
		get {
			// The getter reports whether realBody's object is active. The setter applies the base
			// change and, when mounted, also toggles the mount's body, replaying the idle action
			// when it is activated.
			return realBody.gameObject.activeSelf;
		}
		set {
			base.bodyDisable = value;
			if (hasMount && realBody.gameObject.activeSelf != value) {
				realBody.gameObject.SetActive(value);
				if (value) {
					PlayAction(ActionType.GetIdleAction(hasMount, GetState(StateType.BATTLE)));
				}
			}
		}
	}

	public Transform realBody {
		get {
			// While mounted, the visible body comes from the mount logic rather than body.
			if (hasMount) {
				return (Transform)mountLogic.Call("GetBody");
			} else {
				return body;
			}
		}
	}
  
	protected override void OnDestroy() {
		// After this, hasWeapon, hasMount and hasWing report false.
		base.OnDestroy();
		weaponLogic = null;
		mountLogic = null;
		wingLogic = null;
	}
}
