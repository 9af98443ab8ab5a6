/*
 * Builds a canvas above a role from a prefab to show its name, title and a speech bubble. The
 * canvas is kept facing the main camera and pinned to the body's guadian_xt point, or to a fixed
 * height when that point is absent. The constructor registers string-keyed handlers so other code
 * can trigger these actions by name. Most handlers depend on canvasRoot, which exists only between
 * OnAddToScene and OnExit. The bubble opens with a scale tween, and a timed delay reverses it two
 * seconds after it finishes opening.
 */
using System;
using XLua;
using UnityEngine;
using UGUI;
using UnityEngine.Events;

//角色的Canvas基础功能逻辑,包括名字/称号/对话等等
[LuaCallCSharp]
[Hotfix]
public class CanvasBaseLogic : RoleLogic
{
	/// <summary>
	/// Root of the canvas instance; null before OnAddToScene and after OnExit, which is why several
	/// handlers check it before use.
	/// </summary>
	protected Transform canvasRoot;
	protected TextMesh nameTxt;
	/// <summary>
	/// Attachment point under the role body; when present the canvas copies its world position
	/// every frame instead of using a fixed local offset.
	/// </summary>
	protected Transform canvasGuadianTransform;
	protected SpriteRenderer titleRenderer;
	/// <summary>
	/// Title id last applied to the renderer; it starts at 0, so a role whose title is 0 skips the
	/// sprite work on its first update.
	/// </summary>
	int lastTitle;

	public CanvasBaseLogic()
	{
        //设置类型
        logicType = 3;
		// Handlers are added per instance; subclasses add theirs in their own constructors after
		// this one has run.
		handlers.Add("BodyChange", BodyChange);
		handlers.Add("UpdateRotation", UpdateRotation);
		handlers.Add("UpdateHeight", UpdateHeight);
		handlers.Add("ShowBubble", ShowBubble);
		handlers.Add("SetCanvasDisabled", SetCanvasDisabled);
		handlers.Add("SetCanvasPosition", SetCanvasPosition);
		handlers.Add("SetCanvasLayer", SetCanvasLayer);
	}

	object BodyChange(object args)
	{
		// Re-finds the attachment point on the current body so later per-frame height updates
		// follow it; the canvas itself is not moved here.
		canvasGuadianTransform = role.body.Find("guadian_xt");
		return true;
	}

	protected override void OnAddToScene()
	{
		//从prefab加载canvas,设置父节点为角色
		canvasRoot = AssetLoader.LoadGameObjectSync("Others/BodyCanvas.prefab").transform;
		canvasRoot.name = "Canvas";
		ObjectUtil.SetParent(canvasRoot, role.transform, false);
		// Pets and Other roles are moved to their own layers; every other role type keeps the
		// prefab's layer.
		if (role.roleType == RoleType.Pet)
		{
			canvasRoot.gameObject.SetLayer(20);
		}
		else if (role.roleType == RoleType.Other)
		{
			canvasRoot.gameObject.SetLayer(21);
		}
		SetCanvasPosition();
		//名字
		nameTxt = canvasRoot.Find("NameTxt").GetComponent<TextMesh>();
		// The plain name set here is replaced by OnUpdateData below, which goes through the
		// virtual UpdateName so subclass formatting wins.
		SetName(role.roleData.name);

		UpdateRotation();
		OnUpdateData();
	}

	object SetCanvasLayer(params object[] args)
	{
		// args[0] must be a boxed int, and the canvas must already exist.
		canvasRoot.gameObject.SetLayer((int)args[0]);
		return true;
	}

	protected object SetCanvasPosition(params object[] args)
	{
		if (canvasRoot == null)
		{
			return false;
		}
		//更新引导点
		canvasGuadianTransform = role.body.Find("guadian_xt");
		if (canvasGuadianTransform != null)
		{
			canvasRoot.position = canvasGuadianTransform.position;
		}
		else
		{
			// Fallback heights above the role origin: 1 for Entrust, 0.5 for Drop, 2.3 for every
			// other type.
			if (role.roleType == RoleType.Entrust)
			{
				canvasRoot.localPosition = new Vector3(0, 1f, 0);
			}
			else if (role.roleType == RoleType.Drop)
			{
				canvasRoot.localPosition = new Vector3(0, 0.5f, 0);
			}
			else
			{
				canvasRoot.localPosition = new Vector3(0, 2.3f, 0);
			}
		}
		return true;
	}

	/// <summary>
	/// Seconds accumulated since the last rotation update for non-master roles.
	/// </summary>
	float updateRotationInterval;
	protected override void OnUpdate(float deltaTime)
	{
		if (isMaster)
		{
			//主角，实时更新
			UpdateRotation();
		}
		else
		{
			//其他角色，间隔1秒更新一次
			updateRotationInterval += deltaTime;
			// Resetting to 0 drops the overshoot; with 0.4 s frames the updates land at 1.2 s and
			// 2.4 s.
			if (updateRotationInterval > 1)
			{
				updateRotationInterval = 0;
				UpdateRotation();
			}
		}
		// Runs every frame for every role, but does nothing without an attachment point.
		UpdateHeightImpl(null);
	}

	protected override void OnUpdateData()
	{
		UpdateName();
		UpdateTitle();
	}

	protected virtual void UpdateName()
	{
		SetName(role.roleData.name);
	}

	protected virtual void UpdateTitle()
	{
		// The title renderer is fetched lazily the first time a positive title appears, and stays
		// hidden until a sprite is assigned below.
		if (role.roleData.title > 0 && titleRenderer == null)
		{
			titleRenderer = canvasRoot.Find("Title").GetComponent<SpriteRenderer>();
			titleRenderer.gameObject.SetActive(false);
		}
		// lastTitle is recorded only after a title has been applied, so while the renderer is
		// still null the change is retried on the next data update.
		if (lastTitle == role.roleData.title)
		{
			return;
		}
		if (titleRenderer == null)
		{
			return;
		}
		if (role.roleData.title > 0)
		{
			// The config entry is keyed by the title id as a string; its icon name becomes the
			// prefab path under UI/Icons/Title.
			var path = "UI/Icons/Title/" + ConfigUtil.Get<ConfigTitleStruct>(role.roleData.title + "").icon + ".prefab";
			SpriteHolder holder = ResourceManager.Load<SpriteHolder>(path);
			titleRenderer.sprite = holder.sprite;
			titleRenderer.gameObject.SetActive(true);
		}
		else
		{
			titleRenderer.sprite = null;
			titleRenderer.gameObject.SetActive(false);
		}
		lastTitle = role.roleData.title;
	}

	protected virtual void SetName(string name)
	{
		nameTxt.text = name;
	}

	/// <summary>
	/// Copying the camera's rotation keeps the canvas plane parallel to the view; returns false
	/// when there is no canvas or no main camera.
	/// </summary>
	protected virtual object UpdateRotation(object args = null)
	{
		//根据主摄像机设置角度,永远面向镜头
		if (canvasRoot != null && CameraManager.Instance.main != null)
		{
			canvasRoot.rotation = CameraManager.Instance.main.transform.rotation;
			return true;
		}
		return false;
	}

	/// <summary>
	/// The bubble fields are filled lazily by InitBubble and stay null for role types without a
	/// bubble.
	/// </summary>
	Transform bubbleRoot;
	TextMesh msgTxt;
	Tween3DScale scaleTween;
	//只有npc,主角和怪物有气泡
	void InitBubble()
	{
		// For any other role type the fields stay null, so ShowBubble only returns true.
		if (role.roleType != RoleType.Monster
			&& role.roleType != RoleType.Npc
			&& role.roleType != RoleType.Master
		)
		{
			return;
		}
		Transform transform = canvasRoot.Find("Bubble");
		if (transform == null)
		{
			return;
		}
		bubbleRoot = transform.transform;
		// Starts collapsed to zero width and height so that the forward play of the tween grows it
		// to full size.
		bubbleRoot.localScale = new Vector3(0, 0, 1);
		bubbleRoot.gameObject.SetActive(true);
		msgTxt = bubbleRoot.Find("MsgTxt").GetComponent<TextMesh>();
		scaleTween = bubbleRoot.gameObject.GetOrAddComponent<Tween3DScale>();
		scaleTween.from = new Vector3(0, 0, 1);
		scaleTween.to = new Vector3(1, 1, 1);
		scaleTween.duration = 0.25f;
		scaleTween.ignoreTimeScale = true;
		// Kept disabled until ShowBubble plays it.
		scaleTween.enabled = false;
	}

	//显示气泡对话
	object ShowBubble(params object[] args)
	{
		if (canvasRoot == null)
		{
			return false;
		}
		if (bubbleRoot == null)
		{
			InitBubble();
		}
		if (msgTxt != null)
		{
			// args[0] must be non-null; its text passes through StringUtil.InsertFormat before
			// display.
			msgTxt.text = StringUtil.InsertFormat(args[0].ToString(), 9, "\n");
		}
		if (scaleTween != null)
		{
			//turn on
			scaleTween.AddOnFinished(OnPlayCom);
			scaleTween.PlayForward();
		}
		return true;
	}

	void OnPlayCom(UITweenerBase tween)
	{
		//关闭监听
		scaleTween.RemoveOnFinished(OnPlayCom);
		//自动关闭
		TimeManager.Instance.RemoveDelay(ReverseHandler);
		TimeManager.Instance.AddDelay("CanvasBaseLogic.OnPlayCom", 2, ReverseHandler);
	}

	void ReverseHandler(object args)
	{
		//turn off
		scaleTween.PlayReverse();
	}

	object UpdateHeight(object args = null)
	{
		//是否绑定在模型上
		if (canvasGuadianTransform != null)
		{
			// Only schedules when an attachment point exists; the move itself runs through
			// AddCallEndOfFrame.
			TimeManager.Instance.AddCallEndOfFrame(UpdateHeightImpl);
		}
		return true;
	}

	//实时更新canvas到模型的绑点位置,解决一些因为动作高度导致的模型或绑点的偏移
	void UpdateHeightImpl(object param = null)
	{
		if (canvasRoot != null)
		{
			if (canvasGuadianTransform != null)
				canvasRoot.position = canvasGuadianTransform.position;
		}
	}

	object SetCanvasDisabled(params object[] args)
	{
		// args[0] is passed straight to SetActive, so true makes the canvas active.
		canvasRoot.gameObject.SetActive((bool)args[0]);
		return true;
	}

	protected override void OnExit()
	{
		base.OnExit();
		if (canvasRoot != null)
		{
			UnityEngine.Object.Destroy(canvasRoot.gameObject);
			canvasRoot = null;
		}
		canvasGuadianTransform = null;
		nameTxt = null;
		titleRenderer = null;
		if (bubbleRoot != null)
		{
			// The bubble's pending close is cancelled, except while the application is quitting.
			UnityEngine.Object.Destroy(bubbleRoot.gameObject);
			if (!Global.isApplicationQuit)
				TimeManager.Instance.RemoveDelay(ReverseHandler);
			scaleTween = null;
			bubbleRoot = null;
		}
	}
}
