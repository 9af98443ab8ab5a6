/*
 * Defines the base character component for a Unity scene and several specialised roles built on
 * it. Role owns an optional controller and a list of logic units. Every frame it updates the
 * controller, then each logic, then OnUpdate, and on destroy it tears them down in the same order.
 * Models load in two steps: a placeholder body is created synchronously, then the real model
 * arrives asynchronously, replaces it and triggers BodyLoadedComplete, where the animator,
 * collider, direction, canvas and shadow are wired. Behaviour changes pass through CheckRestrict
 * and the behaviour setter, while the state bit mask drives looping status effects and the dizzy
 * reaction.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using XLua;

/// <summary>
/// Contract through which other code drives a role: transform access, identity, the state bit mask,
/// the behaviour id, logic lookup and the action verbs. In Role, the bool returned by Idle, MoveTo,
/// UseSkill, Dead, Strike and Attack tells whether the change was accepted.
/// </summary>
public interface IRole
{
    Transform transform { get; }
    GameObject gameObject { get; }
    int roleType { get; }
    ulong uuid { get; }
    ulong state { get; }
    int behaviour { get; set; }
    RoleStruct roleData { get; set; }
    Vector3 position { get; set; }
    Quaternion rotation { get; set; }
    Vector3 middlePosition { get; }
    Transform body { get; }
    IRoleLogic GetLogic(int type);
    bool GetState(ulong stateType);
    bool Idle();
    bool MoveTo(Vector3 target);
    void PlayAction(string action);
    bool UseSkill(uint skilID, object param = null);
    Vector3 Rush(Vector3 target, float delay);
    bool Dead();
    bool Strike();
    bool Attack(uint index = 1);
}

/// <summary>
/// 角色类。<para/>
/// Role类是角色的基类，可通过指定不同的行为控制器和逻辑单元来自定义不同的角色类型。
/// </summary>
[Hotfix]
[LuaCallCSharp]
public abstract class Role : MonoBehaviour, IRole
{
	#region CallBack
	public static Action<IRole> LuaExtFunc;
	#endregion CallBack

	/// <summary>
	/// Placeholder model path, loaded synchronously by LoadOrCreate while the real model is still
	/// loading; it stays in place if that load fails.
	/// </summary>
	public const string DEFAULT_URL = "Characters/Default.prefab";

	/// <summary>
	/// 控制器脚本。
	/// </summary>
	public IRoleController controller = null;
	/// <summary>
	/// 逻辑列表。
	/// </summary>
	protected List<IRoleLogic> logics = new List<IRoleLogic>();

	/// <summary>
	/// Cached logic units that the action methods call by name. Subclasses assign them, and each
	/// may be null, in which case the matching calls are skipped.
	/// </summary>
	protected IRoleLogic moveLogic;                 // 移动逻辑
	protected IRoleLogic canvasLogic;               // 画布逻辑
	protected IRoleLogic skillLogic;                // 技能逻辑
	protected string currentAction;                 // 当前动作

	public string modelName;                        // 模型名字
	public string modelUrl;                         // 模型路径

	public bool hasCamera;                          // 是否有摄像机，有的话角色移出场景时摄像机要重置
	/// <summary>
	/// Guards Awake so that OnInit and controller.Init run at most once per instance.
	/// </summary>
	private bool _init;                             // 是否初始化

	public string CurAction { get { return currentAction; } }

	/// <summary>
	/// 唤醒角色。
	/// </summary>
	protected void Awake()
	{
		if (_init)
		{
			return;
		}

		// OnInit runs before the controller's Init, so logic units a subclass adds there already
		// exist when the controller initialises.
		OnInit();

		// 初始化角色控制器
		if (controller != null)
		{
			controller.Init();
		}

		_init = true;
	}

    /// <summary>
    /// 每帧更新。
    /// </summary>
    private void Update()
	{
		// The frame delta is held in a field only for the duration of this call and cleared at the
		// end, so the same value reaches the controller, every logic unit and OnUpdate.
		deltaTime = Time.deltaTime;

		// 执行角色控制器的更新方法
		if (controller != null)
		{
			controller.Update(deltaTime);
		}

		// 依次执行每个逻辑单元的更新方法
		for (int i = 0; i < this._logicCount; i++)
		{
			// Loops use _logicCount rather than logics.Count, so the two must stay equal; AddLogic
			// and RemoveLogic keep them in step.
			logics[i].Update(deltaTime);
		}

		// 角色内部更新
		OnUpdate(deltaTime);

		deltaTime = 0.0f;
	}

	/// <summary>
	/// 释放角色。
	/// </summary>
	protected virtual void OnDestroy()
	{
		// 退出角色控制器
		if (controller != null)
		{
			controller.Exit();
		}

		// 依次退出每个逻辑单元
		for (int i = 0; i < this._logicCount; i++)
		{
			logics[i].ExitLogic();
		}

		if (this._animator != null)
		{
			// Clears the back-reference that each RoleActionExitStateBehaviour on the animator
			// holds to this role, before the animator reference itself is dropped below.
			RoleActionExitStateBehaviour[] _rae = _animator.GetBehaviours<RoleActionExitStateBehaviour>();
			foreach (var item in _rae)
			{
				item.role = null;
			}
		}

		// References are dropped only after the controller and logic exit hooks have run, so those
		// hooks can still reach the role's fields.
		this.logics.Clear();
        this.logics = null;
        this.moveLogic = null;
        this.canvasLogic = null;
        this.controller = null;
        this.roleData = null;
        this._body = null;
        this._animator = null;
        this._stateEffectTransform = null;
    }

    /// <summary>
    /// 角色初始化。
    /// </summary>
    protected virtual void OnInit() { }

	/// <summary>
	/// 每帧更新。
	/// </summary>
	/// <param name="deltaTime">时间增量。</param>
	protected virtual void OnUpdate(float deltaTime) { }

	/// <summary>
	/// 添加逻辑单元。
	/// </summary>
	/// <param name="type">逻辑类型。</param>
	/// <param name="logic">逻辑单元。</param>
	public void AddLogic(int type, IRoleLogic logic)
	{
		// Only one logic per logicType is allowed: a second logic of an existing type is ignored
		// and never initialised. Init(this) runs before the logic joins the update loop.
		if (GetLogic(type) == null)
		{
			logic.Init(this);
			logics.Add(logic);
			_logicCount++;
		}
	}

	/// <summary>
	/// 移除逻辑单元。
	/// </summary>
	/// <param name="type">逻辑类型。</param>
	public void RemoveLogic(int type)
	{
		// ExitLogic runs before removal, mirroring the Init call in AddLogic; a type with no
		// registered logic is a no-op.
		IRoleLogic logic = GetLogic(type);
		if (logic != null)
		{
			logic.ExitLogic();
			logics.Remove(logic);
			_logicCount--;
		}
	}

	/// <summary>
	/// 获取逻辑单元。
	/// </summary>
	/// <param name="type">逻辑类型。</param>
	/// <returns>逻辑单元。</returns>
	public IRoleLogic GetLogic(int type)
	{
		// Linear scan that returns the first logic whose logicType matches, or null.
		for (int i = 0; i < _logicCount; i++)
		{
			if (logics[i].logicType == type)
			{
				return logics[i];
			}
		}

		return null;
	}

	/// <summary>
	/// 判断角色指定的状态是否为真。
	/// </summary>
	/// <param name="stateType">状态类型，可参看<see cref="StateType" />。</param>
	/// <returns>判断结果。</returns>
	public bool GetState(ulong stateType)
	{
		// True if any bit of stateType is set; for example, state 0b0110 with stateType 0b0010
		// gives true.
		return (state & stateType) != 0;
	}

	/// <summary>
	/// 设置角色指定的状态。
	/// </summary>
	/// <param name="stateType">状态类型，可参看<see cref="StateType" />。</param>
	/// <param name="value">设置值。</param>
	public void SetState(ulong stateType, bool value)
	{
		// Returning early when the bit already matches means the XOR below toggles only when
		// needed. For a single-bit stateType, state 0b0101 with SetState(0b0100, false) becomes
		// 0b0001. The assignment goes through the state property, so effects and the dizzy
		// reaction fire.
		if (GetState(stateType) == value)
		{
			return;
		}

		state ^= stateType;
	}

	#region Role Action Event

	/// <summary>
	/// 创建阴影。
	/// </summary>
	protected virtual void CreateShadow()
	{
		// Large boss roles get no shadow. The shadow comes from the shared pool under the key
		// Shadow, sits slightly above the root, takes a layer chosen by role type, and is returned
		// to the same pool key in OnRemoveFromScene.
		if (roleType == RoleType.PLAYS_BOSS)
		{
			return;
		}

		shadow = PoolManager.Instance.Create("Shadow", AssetPath.SHADOW);
		shadow.name = "Shadow";
		shadow.SetParent(transform);
		shadow.localPosition = new Vector3(0, 0.2f, 0);

        if (roleType == RoleType.UI_BOSS)
        {
            shadow.gameObject.SetLayer(Define.UI_BOSS_LAYER_INDEX);
        }
        else if (roleType == RoleType.PLAYER)
        {
            shadow.gameObject.SetLayer(Define.OTHER_PLAYER_LAYER_INDEX);
        }
        else
        {
            shadow.gameObject.SetLayer(bodyLayerIndex);
        }
    }

	/// <summary>
	/// 创建角色模型。
	/// </summary>
	public virtual void CreateBody()
	{
	}

	/// <summary>
	/// 设置角色模型，如果当前已有模型则替换前一个模型。
	/// </summary>
	/// <param name="url">模型路径。</param>
	/// <param name="defaultUrl">默认模型(未加载前的显示模型及加载失败后的替代模型)路径。</param>
	public virtual void LoadOrCreate(string url, string defaultUrl = Role.DEFAULT_URL)
	{
		// modelUrl is recorded even when isDisabled skips the real load.
		modelUrl = url;
		// The placeholder is created only once; later calls keep the current body and let
		// OnResLoaded swap it when the new model arrives. If even the default asset fails, an
		// empty GameObject stands in, so body is never null after this point.
		if (body == null)
		{
			var _body = AssetLoader.LoadGameObject(defaultUrl, null, AssetLoadPriority.Sync, null, true);
			if (_body == null)
			{
				Log.Error("默认资源加载出错：" + defaultUrl);
				body = (new GameObject()).transform;
			}
			else
			{
				body = _body.transform;
			}
			body.name = "Body";
			body.SetParent(transform, false);
		}

		// The bodyDisable setter sets the body's active flag to its argument, so false here hides
		// the placeholder.
		if (isDisabled)
		{
			if (isNeedShadow && shadow == null)
			{
				CreateShadow();
			}
			// 使角色有阴影，无模型。
			bodyDisable = false;
			return;
		}
			
		// The real model is requested asynchronously. OnResLoaded replaces the placeholder when it
		// arrives and does nothing on failure, leaving the placeholder in place.
		AssetLoader.LoadGameObject(modelUrl, OnResLoaded, AssetLoadPriority.Mid, null, true);
	}

	/// <summary>
	/// 角色模型加载成功回调。
	/// </summary>
	/// <param name="isOk">是否加载成功。</param>
	/// <param name="asset">被加载的资源。</param>
	/// <param name="customParam">自定义参数。</param>
	protected virtual void OnResLoaded(bool isOk, UnityEngine.Object asset, object customParam = null)
	{
		if (!isOk || asset == null)
		{
			return;
		}
		// The old body is destroyed only after the new one is parented and assigned, so body
		// always refers to a live object; BodyLoadedComplete then rewires everything to the new
		// model.
		var oldBody = this.body;
		var newBody = asset as GameObject;
		newBody.name = "Body";
		newBody.SetParent(transform, false);
		this.body = newBody.transform;

		UnityEngine.Object.Destroy(oldBody.gameObject);

		BodyLoadedComplete();
	}

	/// <summary>
	/// 资源加载完成。
	/// </summary>
	protected virtual void BodyLoadedComplete()
	{
		if (_body != null)
		{
			// When isRuntimeAnimatorController is set, the model's controller is wrapped in an
			// AnimatorOverrideController, so SetRuntimeController can later swap individual clips
			// by name.
			_animator = _body.GetComponent<Animator>();
			if (isRuntimeAnimatorController)
			{
				_animatorOverride = new AnimatorOverrideController();
				_animatorOverride.runtimeAnimatorController = _animator.runtimeAnimatorController;
				_animator.runtimeAnimatorController = _animatorOverride;
			}
		}

		// The first BoxCollider anywhere under the role is taken. Its size feeds size and
		// middlePosition, and size stays zero when there is none.
		_collider = gameObject.GetComponentInChildren<BoxCollider>();
		if (_collider != null)
		{
			_size = _collider.size;
		}

		// Applies roleData.direction as a Y rotation to the newly loaded body, so roleData must
		// already be set when loading finishes.
		direction = roleData.direction;
		var canvas = GetLogic(LogicType.CANVAS) as CanvasBaseLogic;
		if (canvas != null)
		{
			// Lets the canvas logic place itself again now that a model is attached.
			canvas.Call("SetCanvasPosition");
		}

		if (isNeedShadow && shadow == null)
		{
			CreateShadow();
		}
	}

	/// <summary>
	/// 加载角色特效。
	/// </summary>
	/// <param name="modelID">模型ID。</param>
	protected void StartLoadEffect(string modelID)
	{
		// AssetPath.MODEL_EFFECT is a format string filled in with the model ID.
		string url = string.Format(AssetPath.MODEL_EFFECT, modelID);
		AssetLoader.LoadGameObject(url, OnEffectLoaded, AssetLoadPriority.Mid, null, true);
	}

	/// <summary>
	/// 加载角色特效成功时回调。
	/// </summary>
	/// <param name="isOk">是否加载成功。</param>
	/// <param name="asset">被加载的资源。</param>
	/// <param name="customParam">自定义参数。</param>
	protected virtual void OnEffectLoaded(bool isOk, UnityEngine.Object asset, object customParam = null)
	{
		if (body == null)
		{
			return;
		}

		// UI bosses attach the role effect, and every other role passes the opposite value as the
		// last argument. When the asset fails to load, the default role effect is still played.
		bool is_attach = this.roleType == RoleType.UI_BOSS;
		
		if (!isOk || asset == null)
		{
			// 加载不成功则播放默认的特效
			EffectManager.Instance.PlayRoleEffect(body, false, is_attach, 0, !is_attach);
			return;
		}
		
		(asset as GameObject).SetParent(body, false);
        RoleManager.Instance.SetModelEffect(body, asset as GameObject);
        EffectManager.Instance.PlayRoleEffect(body, false, is_attach, 0, !is_attach);
		EffectLoadedComplete();
	}

	/// <summary>
	/// 特效加载成功。
	/// </summary>
	protected virtual void EffectLoadedComplete()
	{
	}

	/// <summary>
	/// 添加角色到场景的行为。
	/// </summary>
	public virtual void OnAddToScene()
	{
		// Idle runs first, so the role enters the scene in its idle behaviour; then each logic
		// unit gets AddToScene.
		Idle();
		for (int i = 0; i < this._logicCount; i++)
		{
			logics[i].AddToScene();
		}
	}

	/// <summary>
	/// 从场景移除角色的行为。
	/// </summary>
	public virtual void OnRemoveFromScene()
	{
		// A role carrying the camera hands it back to the scene object named Root and restores the
		// default camera type and field of view, before its logics leave the scene.
		if (this.hasCamera)
		{
            Singleton<CameraManager>.Instance.main.transform.SetParent(GameObject.Find("Root").transform);
            Singleton<CameraManager>.Instance.SetCameraType(CameraType.Default);
			Singleton<CameraManager>.Instance.main.fieldOfView = Global.fov;
        }
        for (int i = 0; i < this._logicCount; i++)
		{
			logics[i].RemoveFromScene();
		}
        // The pooled shadow is returned and cleared, so a later CreateShadow takes a fresh one.
        if (shadow != null)
        {
            PoolManager.Instance.ReturnToPool("Shadow", shadow);
			shadow = null;
        }
    }

	/// <summary>
	/// Hook called by the state setter once _state holds the new value, with the old and new masks.
	/// </summary>
	protected virtual void OnUpdateState(ulong old_state, ulong new_state)
	{
	}

	/// <summary>
	/// 播放动作。
	/// </summary>
	/// <param name="action">动作名称。</param>
	public virtual void PlayAction(string action)
	{
		// The animator is fetched lazily from the body for roles where BodyLoadedComplete has not
		// set it. Every guard below returns silently and leaves currentAction unchanged.
		if (animator == null && body != null)
		{
			animator = body.GetComponent<Animator>();
		}
		if (animator == null || string.IsNullOrEmpty(action))
		{
			return;
		}
        if (animator.runtimeAnimatorController == null)
        {
            return;
        }

        if (animator.avatar == null)
        {
            return;
        }

        if (!animator.gameObject.activeSelf)
        {
            return;
        }
        // Maps the action name to the integer that the animator's action parameter expects.
        int actionNumber = ActionType.GetActionNumber(action);
		
		// For override-controller roles other than UI bosses, the clip named after the action is
		// first loaded into the override slot of the same name. The parameter and currentAction
		// are set only in the callback, which may run later, or never if the clip fails to load.
		if(isRuntimeAnimatorController && this.roleType != RoleType.UI_BOSS)
		{
			SetRuntimeController(action, action, ()=>{
				animator.SetInteger("action", actionNumber);
				currentAction = action;
			});
		} else {
				animator.SetInteger("action", actionNumber);
				currentAction = action;
		}
	}

    /// <summary>
    /// Overload that also jumps straight to the animator state named action, on the given layer, at
    /// normalizedTime. A one-argument call resolves to the other overload, because C# prefers a
    /// candidate that needs no default arguments. This version skips the controller, avatar and
    /// active checks.
    /// </summary>
    public virtual void PlayAction(string action, float normalizedTime = 1, int layer = -1)
    {
        if (animator == null && body != null)
        {
            animator = body.GetComponent<Animator>();
        }
        if (animator == null)
        {
            return;
        }
        int actionNumber = ActionType.GetActionNumber(action);

        if (isRuntimeAnimatorController && this.roleType != RoleType.UI_BOSS)
        {
            SetRuntimeController(action, action,()=> {
                animator.SetInteger("action", actionNumber);
                animator.Play(action, layer, normalizedTime);
                currentAction = action;
            });
        }else
        {
            animator.SetInteger("action", actionNumber);
            animator.Play(action, layer, normalizedTime);
            currentAction = action;
        }
    }

    /// <summary>
    /// 动作完成时回调。
    /// </summary>
    public virtual void OnActionFinished()
	{
		// The action is captured before Idle, which can overwrite currentAction. A finished death
		// action does not return the role to idle.
		var act = currentAction;
		if (currentAction != ActionType.DIE)
		{
			Idle();
		}
		// Story actions are recognised by their number lying between STORY1 and STORY10 inclusive,
		// and their name is sent with the event.
		if(ActionType.GetActionNumber(act)>=ActionType.GetActionNumber(ActionType.STORY1) && ActionType.GetActionNumber(act)<=ActionType.GetActionNumber(ActionType.STORY10))
		{
			EventManager.Instance.DispatchEvent(GlobalEvent.Get("STORY_ACTION_FINISHED"), act);
        }
    }

	/// <summary>
	/// 切换行为状态并播放角色动作
	/// 由于需要切换的行为状态、对应的角色动作编号相等，所以提供该方法共用代码
	/// </summary>
	/// <param name="next">行为状态</param>
	/// <param name="action">角色动作</param>
	protected bool TryChangeBehaviourAndPlayAction(int next, string action)
	{
		// The behaviour setter runs ExitBehaviour on the previous behaviour before the new action
		// plays; if the restriction check fails, nothing changes.
		if (CheckRestrict(next))
		{
			this.behaviour = next;
			PlayAction(action);
			return true;
		}

		return false;
	}

	/// <summary>
	/// 闲。
	/// </summary>
	public virtual bool Idle()
	{
		return TryChangeBehaviourAndPlayAction(RoleBehaviour.IDLE, ActionType.IDLE);
	}

	/// <summary>
	/// 移动到指定位置。
	/// </summary>
	public virtual bool MoveTo(Vector3 target)
	{
		// A role that is already moving skips the restriction check and the action restart and
		// only gets a new target, so repeated MoveTo calls do not replay the run animation.
		if (behaviour == RoleBehaviour.MOVE || this.TryChangeBehaviourAndPlayAction(RoleBehaviour.MOVE, ActionType.RUN))
		{
			if (moveLogic != null)
			{
				moveLogic.Call("MoveTo", target);
			}

			return true;
		}

		return false;
	}

	/// <summary>
	/// 闪现。
	/// </summary>
	public virtual Vector3 Rush(Vector3 target, float delay)
	{
		if (moveLogic != null)
		{
			return (Vector3)moveLogic.Call("Rush", target, delay);
		}
		// Without a move logic, the MathU.MAX_VECTOR3 sentinel is returned instead of a position.
		return MathU.MAX_VECTOR3;
	}

	/// <summary>
	/// 攻击。
	/// </summary>
	/// <param name="index">指定第几段攻击。</param>
	public virtual bool Attack(uint index = 1)
	{
		var attack = ActionType.GetAttackAction(index);
		return TryChangeBehaviourAndPlayAction(RoleBehaviour.ATTACK, attack);
	}

	/// <summary>
	/// 使用技能。
	/// </summary>
	/// <param name="skilID">技能ID。</param>
	/// <param name="param">技能参数。</param>
	public virtual bool UseSkill(uint skilID, object param = null)
	{
		// The skill logic decides whether the skill starts, and behaviour switches to SKILL only
		// when it returns true. This method plays no action itself.
		if (this.CheckRestrict(RoleBehaviour.SKILL) && skillLogic != null && animator != null)
		{
			var result = (bool)skillLogic.Call("UseSkill", skilID, param);
			if(result)
			{
				behaviour = RoleBehaviour.SKILL;
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// 被击。
	/// </summary>
	public virtual bool Strike()
	{
		return TryChangeBehaviourAndPlayAction(RoleBehaviour.STRIKE, ActionType.HIT);
	}

	/// <summary>
	/// 死亡。
	/// </summary>
	public virtual bool Dead()
	{
		return TryChangeBehaviourAndPlayAction(RoleBehaviour.DEAD, ActionType.DIE);
	}

	/// <summary>
	/// 眩晕
	/// </summary>
	/// <param name="mode">眩晕表现方式</param>
	public virtual bool Dizzy(int mode)
	{
		return TryChangeBehaviourAndPlayAction(RoleBehaviour.DIZZY, ActionType.DIZZY);
	}

	/// <summary>
	/// 退出指定的角色行为。
	/// </summary>
	/// <param name="behaviour">离开的行为状态。</param>
	/// <param name="newBehaviour">即将切换的行为状态。</param>
	protected virtual void ExitBehaviour(int behaviour, int newBehaviour)
	{
		// Only moving and skill use have exit hooks; other behaviours leave without cleanup.
		// newBehaviour is available to overrides.
		switch (behaviour)
		{
			case RoleBehaviour.MOVE:
				if (moveLogic != null)
				{
					moveLogic.Call("ExitMove");
				}
				break;
			case RoleBehaviour.SKILL:
				if (skillLogic != null)
				{
					skillLogic.Call("ExitUseSkill");
				}
				break;
		}
	}

	/// <summary>
	/// 检查角色行为限制。
	/// </summary>
	/// <param name="next">要切换的行为。</param>
	/// <returns>是否允许切换。</returns>
	public bool CheckRestrict(int next)
	{
		// With no controller, every change is allowed; otherwise both the behaviour transition and
		// the current state mask must permit next.
		if (controller == null)
		{
			return true;
		}

		return this.controller.CheckBehaviourRestrict(next) && this.controller.CheckStateRestrict(state, next);

	}

	/// <summary>
	/// 设置角色的可见性。
	/// </summary>
	/// <param name="visible"></param>
	public virtual void SetVisible(bool visible = true)
	{
        // Toggles each direct child of the root, including body and shadow, but a UI boss leaves
        // its body untouched when being shown. The body's active flag is then set to visible in
        // every case.
        roleVisible = visible;
		foreach (Transform item in transform)
		{
			if(roleType == RoleType.UI_BOSS && visible && item == body)
            {
				continue;
            }
			item.gameObject.SetActive(visible);
		}
		bodyDisable = visible;
	}

	public bool Visible { get {  return roleVisible; } }
	private bool roleVisible = true;

	#endregion Role Action Event

	#region Role Property

	/// <summary>
	/// Shadow layer for role types that have no dedicated one; subclasses may change it.
	/// </summary>
	protected int bodyLayerIndex = Define.ROLE_LAYER_INDEX;

	/// <summary>
	/// 角色数据
	/// </summary>
	public RoleStruct roleData
	{
		get
		{
			return _roleData;
		}
        set
        {
			// The new data is stored before the logics refresh from it; a null value is stored
			// without refreshing anything. State is synced through the setter only when it
			// differs, which avoids a redundant effect pass and OnUpdateState call.
			_roleData = value;
            if (_roleData == null)
			{
				return;
			}
			for (int i = 0; i < _logicCount; i++)
			{
				logics[i].UpdateData();
			}

			if (state != value.state)
			{
				state = value.state;
			}
		}
	}

	public ulong state
	{
		get
		{
			return _state;
		}
		set
		{
			// The effect list is created lazily with one null slot per entry of
			// StateType.ALL_STATES, so index i matches both ALL_STATES[i] and ALL_EFFECTS[i].
			if (_stateEffectTransform == null)
			{
				_stateEffectTransform = new List<Transform>();
				for (int i = StateType.ALL_STATES.Count - 1; i >= 0; i--)
				{
					_stateEffectTransform.Add(null);
				}
			}
			var oldValue = this._state;
			// Each state bit is compared old against new: a bit turning on starts its effect, and
			// a bit turning off stops the stored one. For example, with ALL_STATES {0b01, 0b10},
			// going from 0b01 to 0b10 starts the effect at index 1 and stops the one at index 0.
			for (int i = StateType.ALL_STATES.Count - 1; i >= 0; i--)
			{
				// 增加状态特效
				if ((this._state & StateType.ALL_STATES[i]) == 0
				   && (value & StateType.ALL_STATES[i]) > 0)
				{
					if (StateType.ALL_EFFECTS[i] != null)
					{
						// Effects go on the root when there is no body. For the Plant slot they go
						// on the Bip001 Spine1 direct child of the body, falling back to the root
						// if that child is absent. Otherwise they go on the body.
						if(body == null)
                        {
							_stateEffectTransform[i] = EffectManager.Instance.PlayEffect(StateType.ALL_EFFECTS[i], transform, -1);
						}
						else if (i == StateType.Plant)
						{
							var head = body.Find("Bip001 Spine1");
							if(head == null)
							{
								UnityEngine.Debug.LogError("角色模型找不到挂点Bip001 Spine1");
								head = this.transform;
							}
							_stateEffectTransform[i] = EffectManager.Instance.PlayEffect(StateType.ALL_EFFECTS[i], head, -1);
						}
						else
						{
							_stateEffectTransform[i] = EffectManager.Instance.PlayEffect(StateType.ALL_EFFECTS[i], body, -1);
						}

						// UI bosses move the effect onto the UI model effect layer.
						if (this.roleType == RoleType.UI_BOSS)
						{
							ObjectUtil.SetLayer(_stateEffectTransform[i].gameObject, Define.UI_MODEL_EFFECT_LAYER_INDEX);
						}
					}
				}
				else if ((this._state & StateType.ALL_STATES[i]) > 0
				 && (value & StateType.ALL_STATES[i]) == 0
				 && _stateEffectTransform[i] != null)
				{
					EffectManager.Instance.StopEffect(_stateEffectTransform[i]);
					_stateEffectTransform[i] = null;
				}
			}

			// Dizzy or Idle run before _state is updated, so CheckRestrict still sees the old mask
			// during that change. A dead role does not return to idle when dizziness ends.
			if ((this._state & StateType.Dizzy) == 0
				&& (value & StateType.Dizzy) > 0)
			{
				// 增加眩晕效果
				Dizzy(0);
			}
			else if ((this._state & StateType.Dizzy) > 0
				&& (value & StateType.Dizzy) == 0
				&& behaviour != RoleBehaviour.DEAD)
			{
				// 退出眩晕效果
				Idle();
			}

			_state = value;
			OnUpdateState(oldValue, value);
		}
	}

	/// <summary>
	/// 切换行为
	/// </summary>
	public int behaviour
	{
		get
		{
			return _behaviour;
		}

		set
		{
			// ExitBehaviour runs for the old behaviour on every assignment, even when the value is
			// unchanged.
			ExitBehaviour(_behaviour, value);
			_behaviour = value;
		}
	}

	/// <summary>
	/// 角色类型。
	/// </summary>
	public int roleType
	{
		get
		{
			return _roleType;
		}
		set
		{
			_roleType = value;
		}
	}

	public ulong uuid
	{
		get
		{
			return _uuid;
		}
		set
		{
			_uuid = value;
		}
	}

	/// <summary>
	/// 角色的位置。
	/// </summary>
	public virtual Vector3 position
	{
		get
		{
			return transform.position;
		}
		set
		{
            transform.position = value;
        }
    }

	/// <summary>
	/// 角色的朝向。
	/// </summary>
	public virtual Quaternion rotation
    {
		get
        {
			// This is the body's local rotation, not the root's, so it requires a body.
			return body.localRotation;
		}
		set
        {
			body.localRotation = value;
		}
    }

	/// <summary>
	/// 角色的方向。
	/// </summary>
	public int direction
	{
		get
		{
			return _direction;
		}
        set
		{
			_direction = value;
            // direction is in degrees about the Y axis; 90 gives Quaternion.Euler(0, 90, 0) on the
            // body.
            rotation = Quaternion.Euler(0, _direction, 0);
        }
	}

	/// <summary>
	/// 阴影的显示状态。
	/// </summary>
	public bool shadowVisible
	{
		get
		{
			// Unity's implicit bool on the Transform is false for a missing or destroyed shadow.
			// In that case the getter reports hidden and the setter does nothing.
			if(shadow)
            {
				return shadow.gameObject.activeSelf;
			}

			return false;
		}
        set
        {
			if(shadow && shadow.gameObject.activeSelf != value)
			{
				shadow.gameObject.SetActive(value);
			}
        }
	}

	/// <summary>
	/// 角色的可见性。
	/// </summary>
	public bool visible
	{
		get
		{
			return gameObject.activeSelf;
		}
        set
		{
			if (gameObject.activeSelf != value)
			{
				gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// 身体的显示状态。
	/// </summary>
	public virtual bool bodyDisable
	{
		get
		{
			// Here true means the body is active, and false hides it.
			return body.gameObject.activeSelf;
		}
        set
        {
			if (body.gameObject.activeSelf != value)
			{
				body.gameObject.SetActive(value);
			}
		}
	}

	/// <summary>
	/// 碰撞体是否可用。
	/// </summary>
	public bool collidered
	{
		get
		{
			return _collider != null && _collider.enabled;
		}
		set
		{
			if (_collider != null)
			{
				_collider.enabled = value;
			}
		}
	}

	/// <summary>
	/// 角色模型。
	/// </summary>
	public Transform body
	{
		get
		{
			return _body;
		}
        set
        {
			_body = value;
		}
	}

	/// <summary>
	/// 角色的动画系统。
	/// </summary>
	public Animator animator
	{
		get
		{
			return _animator;
		}
		set
		{
			_animator = value;
		}
	}

	/// <summary>
	/// 角色大小。
	/// </summary>
	private Vector3 _size = Vector3.zero;
	public Vector3 size
	{
		get
		{
			return _size;
		}
	}

    public int index { get; set; }
    /// <summary>
    /// 角色身体中间的位置
    /// </summary>
    public Vector3 middlePosition
    {
        get
        {
            // The middle point is 70% of the collider height above the root, so a box 2 units tall
            // gives 1.4 up. With no collider, size is zero and this equals position.
            return this.position + new Vector3(0, size.y * 0.7f, 0);
        }
    }

	//3d 模型动作加载
	public void SetRuntimeController(string animName, string action, Action callback = null)
	{
		// Clips live at modelName/action.anim. The loaded clip is written into the override slot
		// animName, then callback runs; a failed load returns before the callback. This needs the
		// override controller created in BodyLoadedComplete.
		string actionResPath = string.Format("{0}/{1}.anim", modelName, action);
		LoaderDelgate actionLoadCallback = delegate(bool isOk, System.Object asset) {
            if(!isOk || asset == null)
            {
                return;
            }
			_animatorOverride[animName] = asset as AnimationClip;

			if(callback != null)
            {
				callback();
            }
		};
		// Clips that already exist load synchronously, so the callback runs before this method
		// returns; otherwise it runs when the async load finishes.
		if (ResourceManager.Exists(actionResPath))
		{
			actionLoadCallback(true, ResourceManager.Load<AnimationClip>(actionResPath, null));
		}
		else
		{
			ResourceManager.LoadAsync(actionResPath, actionLoadCallback);
		}
	}

    #endregion Role Property

    #region Member Var

    private UInt64 _uuid;                               // 唯一 ID
	private UInt64 _state;								// 角色状态
	private int _direction;								// 角色朝向
	private int _behaviour;								// 角色行为
	private int _roleType;								// 角色类型
	private Transform _body;							// 角色模型
	protected int _logicCount = 0;						// 逻辑数量

	private float deltaTime = 0.0f;						// 时间增量

	private Animator _animator;							// 角色动画
	private AnimatorOverrideController _animatorOverride;// 角色覆盖动画
	private RoleStruct _roleData = null;                // 角色数据
	protected bool isRuntimeAnimatorController = false;// 动作控制器
	public bool isDisabled = false;                     // 是否不加载模型

	protected Transform shadow;                         // 影子

	private BoxCollider _collider;						// 角色碰撞器

	private List<Transform> _stateEffectTransform;      // 角色状态特效
	protected bool isNeedShadow = false;                // 是否需要显示影子
	#endregion Member Var
}

[LuaCallCSharp]
[Hotfix]
public class Teleporter : Role
{
	private string eventType;
	private object param;

	public Teleporter()
	{
        // The role type is set in the constructor, so it is already known when shared Role code
        // reads roleType.
        roleType = RoleType.TELEPORTER;
	}

	protected override void OnInit()
	{
	}

	public override void CreateBody()
	{
		string url = null;
		// The kind of teleporter depends on the runtime type of customData. A string array gives a
		// transfer point, with the event name in element 0 and the parameter in element 1. A
		// LeapStruct gives a leap point whose model may be replaced by its start_jump_effect.
		// Anything else is looked up in the teleporter config by roleData.id.
		if (roleData.customData is string[])
		{
			string[] data = roleData.customData as string[];
			url = AssetPath.TRANSFER_POINT;
			eventType = data[0];
			param = data[1];
		}
		else if (roleData.customData is LeapStruct)
		{
			url = AssetPath.LEAP_POINT;
			if (!string.IsNullOrEmpty((roleData.customData as LeapStruct).start_jump_effect))
			{
				url = string.Format(AssetPath.WITH_PREFIX, (roleData.customData as LeapStruct).start_jump_effect);
			}
			eventType = GlobalEvent.Get("REACH_JUMPER");
			param = roleData.customData as LeapStruct;
		}
		else
		{
			var config = ConfigUtil.Get<ConfigTeleporterStruct>(roleData.id.ToString());
			// trans_effect is zero-padded to three digits, so 7 becomes 007 in the path.
			url = string.Format(AssetPath.TELEPORTER, config.trans_effect.ToString("D3"));
			eventType = GlobalEvent.Get("REACH_TELEPORT");
			param = config;
		}
		LoadOrCreate(url, DEFAULT_URL);
	}

	protected override void BodyLoadedComplete()
	{
		// The trigger on the body carries the event name and parameter chosen in CreateBody, and
		// is set up before the base wiring runs.
		var boxTrigger = body.GetOrAddComponent<BoxTrigger>();
		boxTrigger.eventType = eventType;
		boxTrigger.param = param;

		base.BodyLoadedComplete();
	}
}

[LuaCallCSharp]
[Hotfix]
public class UIAnimatorRole : Role
{
	public UIAnimatorRole()
	{
		roleType = RoleType.NONE;
	}
	public override void CreateBody()
	{
		// this == null uses Unity's overloaded comparison and is true once the component has been
		// destroyed.
		if (roleData == null || this == null)
		{
			return;
		}
		
		modelUrl = roleData.customData as string;
		// Models whose path contains Mounts use per-action clips through an override controller.
		// modelName becomes the path without .prefab, so a/Mounts/x.prefab gives a/Mounts/x, which
		// SetRuntimeController puts in front of clip names.
		if (modelUrl.LastIndexOf(MOUNTS) != -1)
		{
			isRuntimeAnimatorController = true;
			modelName = modelUrl.Replace(".prefab", "");
		}
        LoadOrCreate(modelUrl, Role.DEFAULT_URL);

	}

	protected override void BodyLoadedComplete()
	{
		base.BodyLoadedComplete();

		if(this.animator!=null)
        {
			// AlwaysAnimate keeps the animator updating even when its renderers are off-screen.
			this.animator.cullingMode = AnimatorCullingMode.AlwaysAnimate;
		}
		
		if (isRuntimeAnimatorController)
		{
			//正常动作
			SetRuntimeController("idle", "idle");
			SetRuntimeController("ui_idle", "ui_idle");

			// The Exit and UI_Exit slots reuse the idle clips.
			SetRuntimeController("Exit", "idle");
			SetRuntimeController("UI_Exit", "ui_idle");
		}

		// A non-empty key is sent with the model-created event.
		if (!string.IsNullOrEmpty(key))
		{
			EventManager.Instance.DispatchEvent(GlobalEvent.Get("MODEL_CREATE_COMPLETE"), key);
		}

		// Changing the layer and loading the effect wait 0.2 seconds; the handle is kept so
		// OnDestroy can cancel the delay.
		delayLoadOrCreateCoroutine = TimeManager.Instance.AddDelayOnce("UIAnimatorRole.BodyLoadedComplete", 0.2f, DelayShow);
	}
	
	private void DelayShow(params System.Object[] args)
    {
		if (this == null)
		{
			return;
		}
		gameObject.SetLayer(Define.UI_MODEL_LAYER_INDEX);

		// The model ID is the file name without .prefab; for example, .../1001.prefab gives 1001.
		var paths = modelUrl.Split('/');
		var modelID = paths[paths.Length - 1].ToString().Replace(".prefab", "");
		effectPath = string.Format(AssetPath.MODEL_EFFECT, modelID);
		AssetLoader.LoadGameObject(effectPath, OnEffectLoaded, AssetLoadPriority.Mid, null, true);
	}

	/// <summary>
	/// This is not an override: it hides Role.OnEffectLoaded, which StartLoadEffect still uses.
	/// Effects attach to the root instead of the body, and the default role effect plays whether or
	/// not the asset loaded.
	/// </summary>
	private void OnEffectLoaded(bool isOk, UnityEngine.Object asset, object customParam = null)
	{
		if (!isOk || asset == null)
		{
			// 加载不成功则播放默认的特效
			EffectManager.Instance.PlayRoleEffect(this.transform, true, false, 0, false);
			return;
		}

		(asset as GameObject).SetParent(body, false);
        RoleManager.Instance.SetModelEffect(body, asset as GameObject);
        EffectManager.Instance.PlayRoleEffect(this.transform, true, false, 0, false);

	}

	string effectPath = string.Empty;
	private int delayLoadOrCreateCoroutine = -1;

	//播放Idle
	public override bool Idle()
	{
		// UI roles idle with the UI idle action instead of the normal one.
		return TryChangeBehaviourAndPlayAction(RoleBehaviour.IDLE, ActionType.UI_IDLE);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		// The pending delay is cancelled only while Global.isApplicationQuit is not set.
		if (!Global.isApplicationQuit)
		{
			if (delayLoadOrCreateCoroutine != -1)
			{
				TimeManager.Instance.RemoveDelay(delayLoadOrCreateCoroutine);
				delayLoadOrCreateCoroutine = -1;
			}
		}

	}

	private const string MOUNTS = "Mounts";
	private const string CHARACTERS = "Characters";

    public string key = string.Empty;
}

[LuaCallCSharp]
[Hotfix]
public class UIRole : Player 
{
    public string key = string.Empty;

    public UIRole()
	{
		roleType = RoleType.NONE;
	}

	protected override void OnInit()
	{
		// Replaces the inherited OnInit without calling it, so this role only gets a UI canvas
		// logic, also cached in canvasLogic.
		AddLogic(LogicType.CANVAS, canvasLogic = new CanvasUIRoleLogic());
    }
	public override void CreateBody()
	{
		base.CreateBody();
	}

    protected override void BodyLoadedComplete()
    {
		base.BodyLoadedComplete();
		
		// After the base wiring, the role adds itself to the scene (idle plus each logic's
		// AddToScene) and plays its role effect on the root.
		UpdateExterior();
		OnAddToScene();
		EffectManager.Instance.PlayRoleEffect(this.transform, true, false, 0, false);

		MaterialHolder mh = this.gameObject.GetComponentInChildren<MaterialHolder>();
		
		// A valid MaterialHolder swaps the skinned renderer's shared material for its UI material.
		if(mh != null && mh.isValid)
        {
			mh.skinnedRenderer.sharedMaterial = mh.uiMaterial;
		}

		if (!string.IsNullOrEmpty(key))
		{
			// With a key set, the UI idle action plays explicitly before the completion event is
			// sent.
			this.PlayAction(ActionType.UI_IDLE);
			EventManager.Instance.DispatchEvent(GlobalEvent.Get("MODEL_CREATE_COMPLETE"), key);
		}
		gameObject.SetLayer(Define.UI_MODEL_LAYER_INDEX);
	}

	private void DelayShow(params System.Object[] args)
	{
		if (this == null)
		{
			return;
		}
		gameObject.SetLayer(Define.UI_MODEL_LAYER_INDEX);
	}

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
}

[LuaCallCSharp]
[Hotfix]
public class UISkillRole : Role
{
    public UISkillRole()
	{
	}



	public override bool Attack(uint index = 1)
	{
		// Skips the restriction checks and always plays the first attack action, whatever index is
		// passed. attackIndex starts at -1, so the first PlayFinished call moves it to 0.
		behaviour = RoleBehaviour.ATTACK;
		attackIndex = -1;
		var attack = ActionType.GetAttackAction(1);
		PlayAction(attack);
		PlayFinished();

		return true;
	}

	/// <summary>
	/// Plays one attack effect per call and passes itself as the completion callback, chaining
	/// through the attack list.
	/// </summary>
	private void PlayFinished()
	{
		if(this == null)
		{
			return;
		}

		attackIndex++;
		// The chain stops once attackIndex reaches the length of attackList.
		if (attackIndex >= Singleton<DataCenter>.Instance.skillData.attackList.Length)
		{
			return;
		}
		

		// Config ids count up from attackList[0]: with a first id of 100 and three entries,
		// effects 100, 101 and 102 play in turn.
		var attackSkillConfig = ConfigUtil.Get<ConfigSkillStruct>((Singleton<DataCenter>.Instance.skillData.attackList[0] + attackIndex).ToString());

        string url = string.Format(AssetPath.SKILL_EFFECT, attackSkillConfig.effect_name);
		
        // Action type 2 attaches the effect to the role; other types spawn it at the role's
        // position with the body's rotation. action_play_time is in milliseconds, so 500 becomes
        // 0.5 seconds.
        if (attackSkillConfig.action_type == 2)
		{
			EffectManager.Instance.PlayEffect(url, this.transform, attackSkillConfig.action_play_time * 0.001f, false, PlayFinished);
		}
		else
		{
			EffectManager.Instance.PlayEffect(url, this.position, this.body.rotation, attackSkillConfig.action_play_time * 0.001f, false, PlayFinished);
		}

	}

	public override bool UseSkill(uint skillID, object param = null)
    {
        // Preview skill: there is no restriction check and no skill logic. Behaviour is set
        // directly, the action is picked from the config's ui_pos, and the effect follows the same
        // placement rules as attacks.
        behaviour = RoleBehaviour.SKILL;
		var skillConfig = ConfigUtil.Get<ConfigSkillStruct>(skillID.ToString());
		PlayAction(ActionType.GetSkillAction(skillConfig.ui_pos));
		
		string url = string.Format(AssetPath.SKILL_EFFECT, skillConfig.effect_name);
		if (skillConfig.action_type == 2)
		{
			EffectManager.Instance.PlayEffect(url, this.transform, skillConfig.action_play_time * 0.001f);
		}
		else
		{
			EffectManager.Instance.PlayEffect(url, this.position, this.body.rotation, skillConfig.action_play_time * 0.001f);
		}
		
		return true;
	}

	public override void CreateBody()
	{
		// The preview starts right after the model is requested, so the first action can play on
		// the placeholder body.
		modelUrl = roleData.customData as string;
		LoadOrCreate(modelUrl, DEFAULT_URL);

		gameObject.SetLayer(Define.UI_MODEL_LAYER_INDEX);
		EffectManager.Instance.PlayRoleEffect(this.transform, true, false, 0, false);

		var config = ConfigUtil.Get<ConfigSkillStruct>(this.roleData.id.ToString());
		// Config type 1 previews the attack chain; any other type previews roleData.id as a skill.
		if (config.type == 1)
		{
			Attack();
		}
		else
		{
			UseSkill((uint)this.roleData.id);
		}
	}

	private int attackIndex = 0;

}

/// <summary>
/// Serializable holder for a single token string.
/// </summary>
[System.Serializable]
public class CoolpadParams
{
	public string mToken;
}
