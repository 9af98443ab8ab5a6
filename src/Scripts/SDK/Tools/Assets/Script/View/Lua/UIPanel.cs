/*
 * Binds a Unity UI object to a Lua table of the same name. OnInit sets up a Canvas and caches
 * child renderers, then LuaInit requires the Lua module, builds an instance from the transform and
 * caches its Show, Hide, OnUpdate, SetData and OnDestory functions, which the C# methods forward
 * to. C# visibility is used only where Lua gives no such function. Child panels are tracked in a
 * list and created synchronously or asynchronously by ShowSubpanel, each sorted one above its
 * parent. If a child's Lua instance is not ready yet, the parent's table, data and order are
 * stored for the child's LuaInit to apply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class UIPanel : UIBase
{
    /// <summary>
    /// Stays null for objects whose name starts with "MainPanel_", so the sorting getters then fall
    /// back to the cached values.
    /// </summary>
    private Canvas _canvas;
    /// <summary>
    /// Collected once in OnInit, and the sorting setters loop over it, so they rely on OnInit
    /// having run first.
    /// </summary>
    private Renderer[] _renderers;
    private CanvasGroup _canvasGroup;
    private RenderGroup _renderGroup;
    private Animator _animator;
    /// <summary>
    /// Children shown through ShowSubpanel; the lookups below scan it from the end.
    /// </summary>
    private List<UIPanel> subpanels = new List<UIPanel>();

    /// <summary>
    /// Reads the Lua instance's "visible" field, so it needs lua_panel to be set.
    /// </summary>
    private bool lua_visible
    {
        get { return lua_panel.Get<bool>("visible"); }
    }

    /// <summary>
    /// The getter prefers the Canvas's live value. The setter caches the name, turns on
    /// overrideSorting so the Canvas sorts on its own, and copies the name to every cached renderer
    /// so that non-UI renderers stay in the same layer.
    /// </summary>
    public string sortingLayerName
    {
        get
        {
            if (_canvas != null)
            {
                return _canvas.sortingLayerName;
            }
            return _sortingLayerName;
        }
        set
        {
            _sortingLayerName = value;
            if (_canvas != null)
            {
                _canvas.overrideSorting = true;
                _canvas.sortingLayerName = _sortingLayerName;
            }
            for (int i = 0; i < _renderers.Length; i++)
            {
                _renderers[i].sortingLayerName = _sortingLayerName;
            }
        }
    }

    /// <summary>
    /// Works the same way as sortingLayerName. Subpanels use it to stack: a parent at order 5 gives
    /// its child order 6.
    /// </summary>
    public int sortingOrder
    {
        get
        {
            if (_canvas != null)
            {
                return _canvas.sortingOrder;
            }
            return _sortingOrder;
        }
        set
        {
            _sortingOrder = value;
            if (_canvas != null)
            {
                _canvas.overrideSorting = true;
                _canvas.sortingOrder = _sortingOrder;
            }
            for (int i = 0; i < _renderers.Length; i++)
            {
                _renderers[i].sortingOrder = _sortingOrder;
            }
        }
    }
    public LuaTable luaThis
    {
        get { return lua_panel; }
    }

    /// <summary>
    /// Renderers are gathered before LuaInit because LuaInit may set sortingOrder on the deferred
    /// subpanel path, and that setter loops over _renderers.
    /// </summary>
    protected override void OnInit()
    {
        base.OnInit();
        if (!name.StartsWith("MainPanel_")) //皮肤尽量加Canvas和GraphicRaycaster 解决Renderer渲染顺序渲染不一致的问题
        {
            _canvas = transform.GetOrAddComponent<Canvas>();
            transform.GetOrAddComponent<GraphicRaycaster>();
        }
        _renderers = gameObject.GetComponentsInChildren<Renderer>();
        LuaInit(name);
    }

    /// <summary>
    /// Only top-level panels report to UIManager when they are disabled; subpanels skip it.
    /// </summary>
    protected virtual void OnDisable()
    {
        if (!isSubpanel)
            Singleton<UIManager>.Instance.HidePanelMutex(name);
    }

    #region 生命周期

    /// <summary>
    /// The Lua instance is created only once. require(panelName) returns the module table, its
    /// "new" function is called with this transform, and the result is stored both here and in the
    /// module's "Instance" field. If no script exists, lua_panel stays null and the C# fallbacks
    /// apply.
    /// </summary>
    public void LuaInit(string panelName)
    {
        if (lua_panel == null)
        {
            if (ResourceManager.Exists(LuaLoader.GetLuaScriptPath(panelName)))
            {
                lua_UIPanel = LuaFunction.require.Invoke(panelName);
                var newlua = lua_UIPanel.Get<Func<Transform, LuaTable>>("new");
                lua_panel = newlua(transform);
                lua_UIPanel.Set("Instance", lua_panel);
            }
        }

        if (lua_panel == null)
        {
            return;
        }

        lua_panel.Get("Show", out lua_Show);
        lua_panel.Get("Hide", out lua_Hide);
        lua_panel.Get("OnUpdate", out lua_OnUpdate);
        lua_panel.Get("SetData", out lua_SetData);
        lua_panel.Get("OnDestory", out lua_OnDestory);
        // A missing or unconvertible "updateType" throws and falls back to 0, which means the
        // throttled update.
        try
        {
            lua_updateType = lua_panel.Get<int>("updateType");
        }
        catch (Exception)
        {
            lua_updateType = 0;
        }

        //这里lua处理子皮肤
        if (lua_subpanelParent != null)
        {
            // Applies what ShowSubpanel stored while this panel had no Lua instance yet.
            lua_panel.Set("parent", lua_subpanelParent);
            sortingOrder = lua_subpanelParentSortingOrder + 1;
            SetData(lua_subpanelParentParam);
            Show();
        }
    }

    /// <summary>
    /// UI面板数据主动传递
    /// </summary>
    public virtual void SetData(object param)
    {
        if (lua_SetData != null)
            lua_SetData(lua_panel, param);
    }

    /// <summary>
    /// 获取子组件
    /// </summary>
    /// <param name="child">组件名</param>
    public T GetComponent<T>(string child) where T : MonoBehaviour
    {
        var tf = transform.Find(child);
        if (tf == null)
        {
            return null;
        }

        return tf.GetOrAddComponent<T>();
    }

    public T GetComponent<T>(Transform childTransform) where T : MonoBehaviour
    {
        if (childTransform == null)
        {
            return null;
        }

        return childTransform.GetOrAddComponent<T>();
    }

    public virtual void Show()
    {
        if (lua_Show != null)
            lua_Show(lua_panel);
        else
            //一般lua层会控制ui的显示，这里为了兼容，如果lua中没有写该方法，才使用C#的方法
            visible = true;
    }

    public virtual void Hide()
    {
        if (lua_Hide != null)
            lua_Hide(lua_panel);
        else
            visible = false;
    }

    /// <summary>
    /// Hide runs before Destroy, so the Lua Hide still sees a live panel.
    /// </summary>
    public virtual void Hide(bool destroy)
    {
        if (lua_Hide != null)
            lua_Hide(lua_panel);
        else
            visible = false;
        if(destroy)
            Destroy();
    }

    //由子类负责释放工作
    //你的游戏如果使用了对象池或者需要把UI放到特定的地方，则需要特定单独处理，不能直接调用Destroy来销毁
    public virtual void Destroy()
    {
        // The panel first takes itself out of its parent's list. Object.Destroy is deferred to the
        // end of the frame, so the release and the subpanel cleanup after it still run on live
        // objects.
        UIPanel parentPanel = isSubpanel && transform.parent != null ? transform.parent.GetComponent<UIPanel>() : null;
        if (parentPanel != null)
            parentPanel.subpanels.Remove(this);
        Destroy(gameObject);
        Singleton<UIManager>.Instance.Release(name);
        DestroyAllSubpanel();
    }

    /// <summary>
    /// UI透明化 关闭渲染 关闭点击
    /// </summary>
    public virtual void Transparentize(bool forward = true)
    {
        if (_canvasGroup == null)
        {
            if (!forward) return;
            _canvasGroup = transform.GetOrAddComponent<CanvasGroup>();
        }

        if (_renderGroup == null)
        {
            _renderGroup = transform.GetOrAddComponent<RenderGroup>();
        }

        if (_animator == null && !Singleton<UIManager>.Instance.lua_IsElseQueuePanel(name))
        {
            _animator = transform.GetOrAddComponent<Animator>();
            _animator.runtimeAnimatorController = ResourceManager.Load<RuntimeAnimatorController>("Animations/UIPanelAlpha.controller");
        }

        if (forward)
        {
            // The fade runs only while the panel is still visible, so a repeated call does not
            // restart it.
            if (_canvasGroup.alpha > 0f)
            {
                if (_animator != null)
                {
                    _animator.speed = 2f;
                    // With isImmediateAlpha0 the clip starts at normalized time 1, its end, and
                    // alpha is also set to 0 directly; otherwise the clip plays from the start.
                    _animator.Play("Alpha0", -1, Singleton<UIManager>.Instance.isImmediateAlpha0 ? 1 : 0);
                }
                if (Singleton<UIManager>.Instance.isImmediateAlpha0)
                    _canvasGroup.alpha = 0f;
            }
            _renderGroup.RenderDisable();
            _canvasGroup.blocksRaycasts = false;
        }
        else
        {
            if (_animator != null)
            {
                _animator.speed = 2f;
                _animator.Play("Alpha1");
            }
            else
            {
                _canvasGroup.alpha = 1f;
            }
            _renderGroup.RenderDisable(false);
            _canvasGroup.blocksRaycasts = true;
        }
    }

    //此法调用频繁
    public void Transparentize2(bool forward = true)
    {
        //隐藏该ui组件对象所影响的渲染功能
        if (forward)
        {
            //滤镜
            CanvasGroup canvasGroup = gameObject.GetOrAddComponent<CanvasGroup>();
            if (canvasGroup != null)
                canvasGroup.alpha = 0f;

            //渲染失能
            RenderGroup rg = gameObject.GetOrAddComponent<RenderGroup>();
            if (rg != null)
                rg.RenderDisable();
        }
        else
        {
            // Removing the CanvasGroup drops whatever alpha it held.
            CanvasGroup g = gameObject.GetComponent<CanvasGroup>();
            if (g != null)
                Destroy(g);

            //渲染失能
            RenderGroup rg = gameObject.GetOrAddComponent<RenderGroup>();
            if (rg != null)
            {
                rg.RenderDisable(false);
                Destroy(rg);
            }          
        }
    }

    /// <summary>
    /// 暴露此字段给lua
    /// </summary>
    public override bool visible
    {
        set
        {
            if (lua_panel != null)
            {
                Log.Error("请使用Show/Hide");
            }
            else
                base.visible = value;
        }
        get
        {
            if (lua_panel != null)
                return lua_panel.Get<bool>("visible");
            return base.visible;
        }
    }

    #endregion

    #region 子皮肤管理

    /// <summary>
    /// 显示该皮肤的子皮肤, 如果是第一次调用，创建该子皮肤，否则只是显示
    /// 添加子皮肤的皮肤的孙子皮肤也会被显示出来。
    /// </summary>
    /// <param name="subpanelName">子皮肤名</param>
    /// <param name="param">子皮肤的显示数据</param>
    public virtual void ShowSubpanel(string subpanelName, object param = null)
    {
        var tf = transform.Find(subpanelName);
        if (tf == null)//子面板是一次性的
        {
            if (Singleton<UIManager>.Instance.IsAsync(subpanelName))
            {
                Singleton<UIManager>.Instance.ShowPanel("LoadingTipPanel", null);
                var path = UIManager.GetPanelPath(subpanelName);
                AssetLoader.LoadPanel(path, LoadAsyncCompleteAndShowPanel, AssetLoadPriority.Mid,
                    new object[] { subpanelName, param });
                return;
            }
            tf = UIManager.LoadPanel(subpanelName, transform);
        }

        if (!tf.gameObject.activeSelf)
        {
            tf.gameObject.SetActive(true);
        }

        UIPanel subpanel = null;
        int len = subpanels.Count;
        //优先判断末尾的子皮肤
        for (int i = len - 1; i >= 0; i--)
        {
            if (subpanels[i].name == subpanelName)
            {
                subpanel = subpanels[i];
            }
        }

        // A child not yet tracked gets a UIPanel component and is added to the list.
        if (subpanel == null)
        {
            subpanel = tf.GetOrAddComponent<UIPanel>();
            subpanels.Add(subpanel);
        }

        // A ready Lua instance is linked to the parent and shown at once; otherwise the parent's
        // table, data and order are stored for the child's LuaInit.
        if (subpanel.lua_panel != null)
        {
            subpanel.lua_panel.Set("parent", this.lua_panel);
            subpanel.sortingOrder = sortingOrder + 1;
            subpanel.SetData(param);
            subpanel.Show();
        }
        else
        {
            subpanel.lua_subpanelParent = lua_panel;
            subpanel.lua_subpanelParentParam = param;
            subpanel.lua_subpanelParentSortingOrder = sortingOrder;
        }
        // This flag makes the child's OnDisable skip UIManager.
        subpanel.isSubpanel = true;
    }

    /// <summary>
    /// customParam is the object array of name and data built in ShowSubpanel. Renaming the object
    /// to the subpanel name lets transform.Find match it, and the local transform is reset before
    /// parenting. A failed load returns without showing anything.
    /// </summary>
    void LoadAsyncCompleteAndShowPanel(bool isOk, UnityEngine.Object SKIN, object customParam = null)
    {
        if (!isOk || SKIN == null)
            return;

        object[] param = customParam as object[];
        string subpanelName = param[0] as string;
        object subpanelParam = param[1];
        var subpanelTF = (SKIN as GameObject).transform;
        subpanelTF.name = subpanelName;
        subpanelTF.transform.localScale = Vector3.one;
        subpanelTF.transform.localRotation = Quaternion.identity;
        subpanelTF.transform.localPosition = Vector3.zero;
        ObjectUtil.SetParent(subpanelTF, transform, false);
        var rectTf = subpanelTF.GetComponent<RectTransform>();
        if(rectTf != null)
        {
            rectTf.anchoredPosition = Vector2.zero;
        }

        ShowSubpanel(subpanelName, subpanelParam);
        Singleton<UIManager>.Instance.HidePanel("LoadingTipPanel");
    }


    /// <summary>
    /// Unless relogin is set, the panel is moved to x = 2000 so that it and its new child are
    /// created off screen. EndOfFrameUnActive is queued to move it back and set its active state
    /// from Lua. The callback runs before the coroutine waits for the end of the frame.
    /// </summary>
    public IEnumerator AsyncCreateSubPanel(string subpanelName, FloatCallback callback)
    {
        if (!MainModule.relogin)
        {
            gameObject.transform.localPosition = new Vector3(2000, 0, 0);
        }
        
        gameObject.SetActive(true);
        ShowSubpanel(subpanelName);
        SingletonMono<TimeManager>.Instance.AddCallEndOfFrame(EndOfFrameUnActive, this);
        
        if (callback != null)
            callback(Time.deltaTime);

        yield return new WaitForEndOfFrame();
    }

    void EndOfFrameUnActive(params object[] args)
    {
        // args[0] is the panel passed as "this" to AddCallEndOfFrame. Any failure is logged and
        // then rethrown.
        var gameObj = (UIPanel)args[0];
        try
        {
            if (!MainModule.relogin)
            {
                gameObj.transform.localPosition = Vector3.zero;
            }
            gameObj.gameObject.SetActive(gameObj.lua_visible);
        }
        catch (Exception)
        {
            Debug.LogError("预创建子皮肤失败");
            throw;
        }
    }


    /// <summary>
    /// UI面板需要隐藏自己的子面板时调用
    /// </summary>
    /// <param name="subpanelName"></param>
    public virtual void HideSubpanel(string subpanelName)
    {
        int len = subpanels.Count;
        //优先判断末尾的子皮肤
        for (int i = len - 1; i >= 0; i--)
        {
            if (subpanels[i].name == subpanelName)
            {
                subpanels[i].Hide();
                break;
            }
        }
    }

    public UIPanel GetSubPanel(string panelName)
    {
        int len = subpanels.Count;
        //优先判断末尾的子皮肤
        for (int i = len - 1; i >= 0; i--)
        {
            if (subpanels[i].name == panelName)
            {
                return subpanels[i];
            }
        }

        return null;
    }
    
    public virtual void HideAllSubpanel()
    {
        int len = subpanels.Count;
        for (int i = len - 1; i >= 0; i--)
        {
            // A destroyed child compares equal to null through Unity's operator, so it is skipped.
            if (null != subpanels[i])
            {
                subpanels[i].Hide();
            }
        }
    }

    /// <summary>
    /// Returns false for a name that is not tracked; otherwise it returns the child's Lua "visible"
    /// value.
    /// </summary>
    public bool IsShow(string subpanelName)
    {
        int len = subpanels.Count;
        for (int i = len - 1; i >= 0; i--)
        {
            if (subpanels[i].name == subpanelName)
            {
                return subpanels[i].lua_visible;
            }
        }
        return false;
    }

    //释放所有的子皮肤
    public virtual void DestroyAllSubpanel()
    {
        LuaTable package_loaded = Global.luaEnv.Global.GetInPath<LuaTable>("package.loaded");
        for (int i = subpanels.Count - 1; i >= 0; i--)
        {
            subpanels[i].Hide();
            Singleton<UIManager>.Instance.Release(subpanels[i].name);
            package_loaded.Set<string, object>(subpanels[i].name, null);
            subpanels.RemoveAt (i);
        }
    }

    #endregion

    #region C#调用Lua相关

    /// <summary>
    /// The Lua function is looked up by name on every call and receives the instance as self plus
    /// the string argument; without a Lua instance the method returns null.
    /// </summary>
    public string CallLua(string funcName, string param = null)
    {
        if (lua_panel != null)
        {
            var func = lua_panel.Get<Func<LuaTable, string, string>>(funcName);
            return func(lua_panel, param);
        }
        return null;
    }

    private float deltaTime = 0;
    const float UPDATE_DELTATIME = 0.05f;
    /// <summary>
    /// With updateType 1, OnUpdate runs every frame. Otherwise frame times are summed until they
    /// reach 0.05 s. At 0.02 s per frame the sums are 0.02, 0.04 and then 0.06, so OnUpdate gets
    /// 0.06 and the sum resets to 0, which drops the overshoot.
    /// </summary>
    private void Update()
    {
        if (lua_updateType == 1)
        {
            OnUpdate(Time.deltaTime);
        }
        else
        {
            deltaTime += Time.deltaTime;
            if (deltaTime >= UPDATE_DELTATIME)
            {
                OnUpdate(deltaTime);
                deltaTime = 0;
            }
        }
    }

    /// <summary>
    /// 当重写该方法时，注意要调用base.OnUpdate，而void Update在有皮肤上不会被执行，所以自己需要一个update
    /// </summary>
    protected virtual void OnUpdate(float deltaTime)
    {
        if (lua_OnUpdate != null)
            lua_OnUpdate(lua_panel,deltaTime);
    }
    #endregion

    bool isSubpanel;
    System.Action<LuaTable> lua_Show;
    System.Action<LuaTable> lua_Hide;
    System.Action<LuaTable, float> lua_OnUpdate;
    System.Action<LuaTable, object> lua_SetData;
    System.Action<LuaTable> lua_OnDestory;
    /// <summary>
    /// lua_UIPanel is the required module table; lua_panel is the instance built by its "new".
    /// </summary>
    LuaTable lua_UIPanel;
    LuaTable lua_panel;
    /// <summary>
    /// Parent data stored by ShowSubpanel while the child had no Lua instance; LuaInit consumes it.
    /// </summary>
    LuaTable lua_subpanelParent;
    object lua_subpanelParentParam;
    int lua_subpanelParentSortingOrder;
    private int lua_updateType;

    string _sortingLayerName;
    int _sortingOrder;

    protected void OnDestroy()
    {
        // Cleanup is skipped while the application quits.
        if (Global.isApplicationQuit) return;

        if (lua_panel != null)
        {
            lua_subpanelParent = null;
            lua_UIPanel = null;
            lua_Show = null;
            lua_Hide = null;
            lua_OnUpdate = null;
            lua_SetData = null;
            // Lua OnDestory is called while lua_panel is still set, and the reference is cleared
            // only afterwards.
            if (lua_OnDestory != null)
                lua_OnDestory(lua_panel);
            lua_OnDestory = null;
            lua_panel = null;
        }
    }
}
