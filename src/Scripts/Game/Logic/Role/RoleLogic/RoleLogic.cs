/*
 * Base component for one behaviour of a role. Init binds the role and runs OnInit. AddToScene
 * enables UpdateData. Call dispatches named commands to the handlers that subclasses register.
 * ExitLogic runs OnExit and then drops the handlers and the role. LoadOrCreate manages the "Body"
 * transform: a placeholder is created first and replaced when the model loads from cache or
 * asynchronously. BodyLoadedComplete then runs as a hook for layering. StartLoadEffect attaches a
 * model effect under the body.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[XLua.LuaCallCSharp]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class RoleLogic : IRoleLogic
{
    [XLua.CSharpCallLua]
    public delegate object Handler(params object[] args);
    public string modelUrl;
    
    public int logicType { get; set; }
    protected IRole role;
    private bool addToScene = false;
    /// <summary>
    /// Command table filled by subclass constructors; it is set to null on ExitLogic or Destroy,
    /// after which Call returns false.
    /// </summary>
    protected Dictionary<string, Handler> handlers = new Dictionary<string, Handler>();
    protected Transform body;
    protected bool isMaster = false;
    public bool isDisabled = false;

    public void Init(IRole role)
    {
        // isMaster is set before OnInit, so subclasses can read it there.
        this.role = role;
        isMaster = role.roleType == RoleType.Master;
        OnInit();
    }

    public void AddToScene()
    {
        // UpdateData does nothing until this has been called.
        addToScene = true;
        OnAddToScene();
    }

    public void RemoveFromScene()
    {
        OnRemoveFromScene();
    }

    public void Update(float deltaTime)
    {
        OnUpdate(deltaTime);
    }

    public void UpdateData()
    {
        if (addToScene)
        {
            OnUpdateData();
        }
    }

    public void ExitLogic()
    {
        // OnExit runs while role and handlers are still set, so subclasses can still use them.
        OnExit();
        handlers.Clear();
        handlers = null;
        role = null;
        addToScene = false;
    }

    public void Destroy()
    {
        // Unlike ExitLogic, this only drops the handlers and leaves role and OnExit alone.
        handlers.Clear();
        handlers = null;
    }

    protected virtual void LoadOrCreate(string url, Transform parent = null)
    {
        modelUrl = url;
        // An empty placeholder keeps body non-null until the model arrives; OnResLoaded destroys
        // it.
        if (body == null)
        {
            body = new GameObject("Body").transform;
            body.SetParent(role.transform, false);
        }

        // A disabled logic hides the placeholder and loads nothing.
        if (isDisabled)
        {
            bodyDisable = false;
            return;
        }

        // A cached prefab is instantiated at once; otherwise loading is asynchronous and the
        // parent travels as the custom parameter.
        GameObject cache = AssetLoader.GetCache<GameObject>(modelUrl);
        if (cache == null)
        {
            AssetLoader.LoadGameObject(modelUrl, OnResLoaded, AssetLoadPriority.Mid, parent);
        }
        else
        {
            ResLoadedAsync(cache, parent);
        }
    }

    private void ResLoadedAsync(GameObject cache, Transform parent)
    {
        OnResLoaded(true, UnityEngine.Object.Instantiate(cache), parent);
    }

    /// <summary>
    /// The new object is parented to the given Transform, or to the role when none was passed, and
    /// then replaces the current body.
    /// </summary>
    protected void OnResLoaded(bool isOk, UnityEngine.Object asset, object customParam = null)
    {
        if (!isOk || asset == null)
        {
            return;
        }

        Transform p = role.transform;
        if (customParam != null)
        {
            p = customParam as Transform;
        }
        
        Transform tf = (asset as GameObject).transform;
        tf.name = "Body";
        tf.SetParent(p, false);

        // Whatever body existed, placeholder or earlier model, is destroyed here.
        UnityEngine.Object.Destroy(body.gameObject);
        body = tf;
        BodyLoadedComplete();
    }

    protected virtual void BodyLoadedComplete()
    {
        // Master, Other and OtherPlayer get layers 11, 12 and 18; other role types keep the
        // prefab's layer.
        switch (role.roleType)
        {
            case RoleType.Master:
                body.gameObject.SetLayer(11);
                break;
            case RoleType.Other:
                body.gameObject.SetLayer(12);
                break;
            case RoleType.OtherPlayer:
                body.gameObject.SetLayer(18);
                break;
        }
    }

    protected void StartLoadEffect(string modelID)
    {
        string effectUrl = string.Format("Effects/ModelEffect/{0}.prefab", modelID);
        AssetLoader.LoadGameObject(effectUrl, OnEffectLoaded);
    }

    private void OnEffectLoaded(bool isOk,UnityEngine.Object asset,object customParam = null){
        // The body can be gone if the logic exited before the effect finished loading.
        if(body == null)
        {
            return;
        }
        if (!isOk || asset == null)
        {
            // On a failed load the role effect is still played, with its first flag false.
            EffectManager.Instance.PlayRoleEffect(body, false, isMaster, 0, !isMaster);
            return;
        }
        (asset as GameObject).SetParent(body, false);
        RoleManager.Instance.SetModelEffect(body, asset as GameObject);
        EffectManager.Instance.PlayRoleEffect(body, role.roleType == RoleType.OtherPlayer, isMaster, 0, !isMaster);
        EffectLoadedComplete();
    }
    
    protected virtual void EffectLoadedComplete()
    {
    }

    /// <summary>
    /// The getter is true when the body is active, and setting false hides it; with no body it
    /// reads false and setting does nothing.
    /// </summary>
    public virtual bool bodyDisable
    {
        get
        {
            if (body != null)
            {
                return body.gameObject.activeSelf;
            }
            
            return false;
        }
        set
        {
            if (body != null && body.gameObject.activeSelf != value)
            {
                body.gameObject.SetActive(value);
            }
        }
    }

    public virtual object Call(string command, params object[] args)
    {
        if (handlers == null)
        {
            return false;
        }
        // An unknown command is logged and returns true.
        if (handlers.ContainsKey(command))
        {
            return handlers[command](args);
        }
        Log.Debug("命令：" + command + " 不存在！！！");
        return true;
    }

    protected virtual void OnInit()
    {
    }

    protected virtual void OnExit()
    {
    }

    protected virtual void OnUpdate(float deltaTime)
    {
    }

    protected virtual void OnAddToScene()
    {
    }

    protected virtual void OnRemoveFromScene()
    {
    }

    protected virtual void OnUpdateData()
    {
    }
}
