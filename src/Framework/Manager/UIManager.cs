/*
 * Owns the UI camera rig and every open panel. Init builds the camera prefab, canvases and
 * background mask, and LuaInit replaces the default rule delegates with functions from a Lua rules
 * table that decide, per panel name, opening, ordering, destruction, async loading and camera
 * effects. ShowPanel does one of four things: reuses a panel from _panels, queues and downloads
 * missing bundles one at a time, loads the prefab asynchronously, or creates it synchronously.
 * Every route ends in ShowPanelImpl, which orders, shows and records the panel in two recent-name
 * lists. Init must run first, because it creates the lists every other method uses.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using UnityEngine.EventSystems;

[LuaCallCSharp]
[Hotfix(HotfixFlag.Stateless)]
public class UIManager : Singleton<UIManager>
{
    public enum Layer { NORMAL = UIPanelLevel.Normal }

    /// <summary>
    /// Prefab that Init instantiates as the UI camera root; CloneLoadingPanel instantiates a second
    /// copy of it as a separate holder.
    /// </summary>
    private const string ROOT_PREFAB = "Cameras/UICamera.prefab";

    /// <summary>
    /// Child paths under the camera prefab. Panels whose name has the Top prefix go under
    /// TOP_ROOT_CANVAS and all others under ROOT_CANVAS. BACKGROUND is the shared mask image that
    /// SetBackground places behind a panel.
    /// </summary>
    private const string ROOT_CANVAS = "Canvas/RootSafeArea";
    private const string TOP_ROOT_CANVAS = "UITopCamera/Canvas/TopSafeArea";
    private const string BACKGROUND = "Canvas/RootSafeArea/Background";

    /// <summary>
    /// The format arguments are the folder, then the panel name. GetPanelPath fills the folder with
    /// the text before the first underscore, so "Shop" gives "UI/Shop/Shop.prefab" and "Shop_Gift"
    /// gives "UI/Shop/Shop_Gift.prefab".
    /// </summary>
    public const string PANEL_FORMAT = "UI/{0}/{1}.prefab";

    /// <summary>
    /// CreatePanel and LoadAsyncCompleteAndShowPanel parent panels whose name starts with this
    /// prefix under topRoot instead of root.
    /// </summary>
    public const string TOP_PANEL_PREFIX = "Top";

    /// <summary>
    /// Maximum length of _lastOpenedPanelsForRelease before its oldest entry is evicted, and force
    /// destroyed if it is hidden. With 5, recording a sixth distinct panel evicts the first.
    /// </summary>
    public static int RELEASE_PANEL_THRESHOLD = 5;

    /// <summary>
    /// Boss界面所属的panels
    /// </summary>
    private static string[] bossPanels = new string[]
    {
        "InstanceHomeBossPanel",
        "InstanceWorldBossNewPanel",
        "InstanceLostPlacePanel"
    };

    /// <summary>
    /// Static guard that makes a second Init call return early; Destory clears it so the rig can be
    /// rebuilt.
    /// </summary>
    private static bool initialize = false;

    /// <summary>
    /// Running counter for panels whose Lua order is -1. Each such show or preload adds 4 before
    /// assigning, so the first gets 104 and the next 108. Destory resets it to 100.
    /// </summary>
    public int sortingOrder = 100;

    public GameObject cameraObject;
    /// <summary>
    /// Second camera-prefab copy that holds the LoadingPanel transform; CloneLoadingPanel creates
    /// it and DestoryLoadingPanel destroys it.
    /// </summary>
    private GameObject loadPanelClone;
    public Camera camera;
    public Transform root;
    public RawImage screenRawImage;
    public Transform topRoot;
    public Transform background;
    public EventSystem eventSystem;

    public GraphicRaycaster graphicRaycaster;

    /// <summary>
    /// SetUIVisible sets this to the inverse of its visible argument.
    /// </summary>
    public bool isImmediateAlpha0 = false;//为了显示星光水晶升级界面 打开此界面时，UI隐藏之后这个界面不进行淡入

    /// <summary>
    /// 已打开的面板.
    /// </summary>
    private List<UIPanel> _panels = null;
    /// <summary>
    /// Canvas, image, original color and canvas group of the mask, cached by Init. SetBackground
    /// restores _backgroundColor for types 1 and 2 after types 3 and 4 set it to clear.
    /// </summary>
    private Canvas _backgroundCanvas = null;
    private Image _backgroundImage = null;
    private Color _backgroundColor;
    private CanvasGroup _backgroundCanvasGroup = null;
    /// <summary>
    /// 黑色背景蒙板的图片名称
    /// </summary>
    private string _backgroundPanel;
    /// <summary>
    /// 已打开过的面板列表名.
    /// </summary>
    private List<string> _lastOpenedPanelsForBlackBg = null;
    /// <summary>
    /// 已打开过的面板列表名.
    /// </summary>
    private List<string> _lastOpenedPanelsForRelease = null;
    /// <summary>
    /// 面板规则脚本
    /// </summary>
    private LuaTable lua_panelRule = null;
    /// <summary>
    /// 界面是否可见
    /// </summary>
    private Func<string, bool> lua_IsOpen = null;
    /// <summary>
    /// 界面接收的排序值
    /// </summary>
    private Func<string, int> lua_GetOrder = null;
    /// <summary>
    /// 触发销毁
    /// </summary>
    private Func<string, bool> lua_IsDestroy = null;
    /// <summary>
    /// 界面是否不参与透明化
    /// </summary>
    public Func<string, bool> lua_IsElseQueuePanel=null;
    /// <summary>
    /// 界面是否记录前台背景，覆盖false的曲面
    /// </summary>
    private Func<string,bool> lua_IsRecordLastForBlackBg = null;
    /// <summary>
    /// 界面是否记录以便释放
    /// </summary>
    private Func<string,bool> lua_IsRecordLastForRelease = null;
    /// <summary>
    /// 界面不能释放时是否提示下载资源
    /// </summary>
    private Func<string, bool> lua_IsShowDownLoadPanel = null;
    /// <summary>
    /// 界面是否异步打开
    /// </summary>
    private Func<string, bool> lua_IsAsync = null;
    /// <summary>
    /// Marks panels that switch the main camera off and disable the MainPanel event while visible.
    /// Until LuaInit, it returns false for every name.
    /// </summary>
    private Func<string, bool> lua_IsActive = null;
    /// <summary>
    /// 不进行透明化的界面
    /// </summary>
    private string[] elsePanelNames;

    /// <summary>
    /// 分割弹出界面,panel名对应拆分的后续界面列表.
    /// </summary>
    private Dictionary<string, List<string>> subpanels;

    /// <summary>
    /// 最近一个下载的界面.
    /// </summary>
    private string lastDownPanel;

    /// <summary>
    /// 排队下载的界面.
    /// </summary>
    private List<NeedDownloadStruct> _waitingPanels = null;

    /// <summary>
    /// 不能释放列表
    /// </summary>
    private Dictionary<string, bool> donntRelease;

    /// <summary>
    /// True between TransparentizeOtherPanel(true, ...) and TransparentizeOtherPanel(false),
    /// because only the forward call stores a non-null array.
    /// </summary>
    public bool IsTransparentizing
    {
        get
        {
            return elsePanelNames != null;
        }
    }

    /// <summary>
    /// Set by LuaInit once the rule delegates are replaced; HidePanelMutex does nothing while it is
    /// false.
    /// </summary>
    private bool HasLuaInit { get; set; }

    /// <summary>
    /// Builds the rig and installs default rules. With these defaults every panel may open, uses
    /// counter ordering (-1), is never destroyed by rule, opens synchronously, leaves the camera
    /// alone and is recorded in both recent lists. Throws if the prefab, camera, background,
    /// EventSystem or GraphicRaycaster is missing.
    /// </summary>
    public void Init()
    {
        if (UIManager.initialize)
        {
            return;
        }
        UIManager.initialize = true;

        // These collections are created only here; later methods use them without null checks, and
        // Destory sets them back to null.
        this._panels = new List<UIPanel>();

        this._waitingPanels = new List<NeedDownloadStruct>();

        this._lastOpenedPanelsForBlackBg = new List<string>();
        this._lastOpenedPanelsForRelease = new List<string>();


        cameraObject = null;
        if (cameraObject == null)
        {
            cameraObject = ObjectUtil.CreateGameObject(ROOT_PREFAB, string.Empty);
        }
        if (cameraObject == null)
        {
            throw new Exception("can't find the UIRoot prefab!");
        }

        this.camera = cameraObject.GetComponent<Camera>();
        if (camera == null)
        {
            throw new Exception("can't find the UICamera!");
        }

        this.root = cameraObject.transform.Find(ROOT_CANVAS);
        this.topRoot = cameraObject.transform.Find(TOP_ROOT_CANVAS);


        // On notch devices both safe-area roots get a SafeAreaPanel, the edge object is enabled,
        // and its left and right bars are widened to Global.iphoneXEdge.
        if (EditorConfig.isIphoneX)
        {
            this.root.gameObject.AddComponent(typeof(SafeAreaPanel));
            this.topRoot.gameObject.AddComponent(typeof(SafeAreaPanel));
            var tTransform = cameraObject.transform.Find("Canvas/IphoneXEdge");
            tTransform.gameObject.SetActive(true);
            RectTransform leftEdgeRect = tTransform.Find("LeftEdge").GetComponent<RectTransform>();
            RectTransform rightEdgeRect = tTransform.Find("RightEdge").GetComponent<RectTransform>();
            leftEdgeRect.sizeDelta = new Vector2(Global.iphoneXEdge, 0);
            rightEdgeRect.sizeDelta = new Vector2(Global.iphoneXEdge, 0);
        }
        

        if (this.camera == null)
        {
            throw new Exception("can't find the UIRoot!");
        }


        this.background = cameraObject.transform.Find(BACKGROUND);
        if (this.background == null)
        {
            throw new Exception("can't find the Background!");
        }
        // Makes the mask clickable with no tween; a click goes to OnBackgroundClick, which hides
        // the panel that currently owns the mask.
        var buttonTw = background.GetOrAddComponent<UIButton>();
        buttonTw.tweenType = UIButton.EButtonTweenType.None;
        buttonTw.AddEventListener(OnBackgroundClick, UIButtonEvent.CLICK);
        _backgroundCanvas = background.GetComponent<Canvas>();
        _backgroundImage = background.GetComponent<Image>();
        _backgroundColor = _backgroundImage.color;
        // overrideSorting lets SetBackground place the mask by its own sortingOrder rather than
        // the parent canvas order.
        _backgroundCanvas.overrideSorting = true;

        _backgroundCanvasGroup = background.GetComponent<CanvasGroup>();
        // Starts with the mask opaque and blocking raycasts.
        SetBGVisible(true);

        // Makes the EventSystem inside the prefab the global current one.
        EventSystem.current = this.cameraObject.GetComponentInChildren<EventSystem>();
        if (EventSystem.current == null)
        {
            throw new Exception("can't find the EventSystem!");
        }
        this.graphicRaycaster = this.cameraObject.GetComponentInChildren<GraphicRaycaster>();
        if (this.graphicRaycaster == null)
        {
            throw new Exception("can't find the GraphicRaycaster!");
        }
        // Keeps the rig alive across scene loads.
        UnityEngine.Object.DontDestroyOnLoad(this.cameraObject);
        lua_IsOpen = (param) => { return true; };
        lua_GetOrder = (param) => { return -1; };
        lua_IsDestroy = (param) => { return false; };
        lua_IsElseQueuePanel = (param) => { return false; };
        lua_IsShowDownLoadPanel = (param) => { return false; };
        lua_IsAsync = (param) => { return false; };
        lua_IsActive = (param) => { return false; };
        lua_IsRecordLastForBlackBg = (param) => { return true; };
        lua_IsRecordLastForRelease = (param) => { return true; };
        donntRelease = new Dictionary<string, bool>();
        InitSubpanel();
    }

    public void SetActiveRawImage()
    {
    }

    /// <summary>
    /// Parses lines of the form name=sub1|sub2 into subpanels. The whole text is lowercased first
    /// so keys match the lowercased names used for lookups. Lines without '=' are skipped, and a
    /// repeated key appends to the same list, so "a=b" followed by "a=c|d" gives a -&gt; [b, c, d].
    /// The text asset is released once parsing finishes.
    /// </summary>
    public void InitSubpanel()
    {
        this.subpanels = new Dictionary<string, List<string>>();
        TextAsset asset = ResourceManager.Load<TextAsset>("Configs/subpanels.txt");
        // Removing '\r' keeps CRLF files from leaving a trailing carriage return on the last
        // subpanel name of each line.
        string[] lines = asset.text.ToLower().Replace("\r", string.Empty).Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            // Only the first two '=' pieces are used, so a line "a=b=c" maps a to [b].
            string[] strs = lines[i].Split('=');
            if (strs.Length < 2)
            {
                continue;
            }
            if (this.subpanels.ContainsKey(strs[0]) == false)
            {
                this.subpanels.Add(strs[0], new List<string>());
            }
            this.subpanels[strs[0]].AddRange(strs[1].Split('|'));
        }
        ResourceManager.Release("Configs/subpanels.txt", true, true);
    }

    /// <summary>
    /// Replaces each default rule with the function of the same name from the Core/PanelRules
    /// table, marks Lua as ready, then fills donntRelease from the keys of the table's
    /// donotReleaseDict. Must follow Init, because CachePanelInit uses subpanels and donntRelease,
    /// which Init creates.
    /// </summary>
    public void LuaInit()
    {
        lua_panelRule = LuaFunction.require("Core/PanelRules");
        lua_IsOpen = lua_panelRule.Get<Func<string, bool>>("IsOpen");
        lua_GetOrder = lua_panelRule.Get<Func<string, int>>("GetOrder");
        lua_IsDestroy = lua_panelRule.Get<Func<string, bool>>("IsDestroy");
        lua_IsElseQueuePanel = lua_panelRule.Get<Func<string, bool>>("IsElseQueuePanel");
        lua_IsShowDownLoadPanel = lua_panelRule.Get<Func<string,bool>>("IsShowDownLoadPanel");
        lua_IsAsync = lua_panelRule.Get<Func<string,bool>>("IsAsync");
        lua_IsActive = lua_panelRule.Get<Func<string,bool>>("IsActive");
        lua_IsRecordLastForBlackBg = lua_panelRule.Get<Func<string,bool>>("IsRecordLastForBlackBg");
        lua_IsRecordLastForRelease = lua_panelRule.Get<Func<string, bool>>("IsRecordLastForRelease");
        HasLuaInit = true;
        // Only the keys are used; CachePanelInit ignores the int values.
        lua_panelRule.Get<LuaTable>("donotReleaseDict").ForEach<string, int>(CachePanelInit);
    }
    /// <summary>
    /// 设置不能释放
    /// </summary>
    /// <param name="panelName"></param>
    /// <param name="value"></param>
    private void CachePanelInit(string panelName, int value)
    {
        // Lowercased to match subpanels keys; the panel itself and each of its configured
        // subpanels are then protected from release.
        panelName = panelName.ToLower();
        this.CachePanelInitImpl(panelName);
        if (subpanels.ContainsKey(panelName))
        {
            for (int i = 0; i < subpanels[panelName].Count; i++)
            {
                this.CachePanelInitImpl(subpanels[panelName][i]);
            }
        }
    }

    /// <summary>
    /// Adds the panel's lowercased bundle path and every dependency of that bundle to donntRelease,
    /// skipping any path ending in ".prefab.assetbundle". The prefab bundle therefore stays
    /// releasable while its dependencies do not. Paths already present are not added again.
    /// </summary>
    private void CachePanelInitImpl(string panelName)
    {
        var filePath = GetPanelPath(panelName) + EditorConfig.AssetBundleExt;
        filePath = filePath.ToLower();
        if (donntRelease.ContainsKey(filePath) == false)
        {
            if (filePath.EndsWith(".prefab.assetbundle") == false)
            {
                donntRelease.Add(filePath, true);
            }
        }
        // Dependencies are looked up by the same lowercased bundle path that CanRelease later
        // compares against.
        var dependencies = AssetBundleLoader.GetAllDependencies(filePath);
        for (int i = 0; i < dependencies.Length; i++)
        {
            if (donntRelease.ContainsKey(dependencies[i]) == false)
            {
                if (dependencies[i].EndsWith(".prefab.assetbundle") == false)
                {
                    donntRelease.Add(dependencies[i], true);
                }
            }
        }
    }
    /// <summary>
    /// 显示界面,成功宝座加载捕获的引用
    /// </summary>
    /// <param name="panelName"> The name of the panel.</param>
    /// <param name="param">参数</param>
    public UIPanel ShowPanel(string panelName, object param = null)
    {
        // If the IsOpen rule says false, the open is blocked and the caller gets null.
        if (lua_IsOpen.Invoke(panelName) == false)
        {
            return null;
        }
        // An existing instance is shown again in place, with no loading.
        UIPanel panel = GetPanel(panelName);
        if (panel != null)
        {
            ShowPanelImpl(panel, panelName, param);
            OpenCheckMainCamera(panelName);
            SetMainPanelActive(panelName);
        }
        else
        {
            // With no instance, missing bundles are checked first. If any are missing,
            // StartDownloadAndOpenPanel takes over, the panel opens later, and this call returns
            // null.
            var bAsyncOpen = lua_IsAsync.Invoke(panelName);
            bool bDownload = StartDownloadAndOpenPanel(panelName, param,bAsyncOpen);
            if (!bDownload)
            {
                // Async open shows the loading tip and returns null now;
                // LoadAsyncCompleteAndShowPanel later attaches the loaded object and hides the
                // tip.
                if(bAsyncOpen)
                {
                    ShowPanel("LoadingTipPanel");
                    var url = GetPanelPath(panelName);
                    AssetLoader.LoadPanel(url,
                        LoadAsyncCompleteAndShowPanel,
                        AssetLoadPriority.Mid,
                        new object[] { panelName, param },
                        false);
                }
                else
                {
                    // The synchronous branch is the only no-instance path that returns the new
                    // panel.
                    panel = CreateAndShowPanel(panelName, param);
                }
            }
        }
        return panel;
    }

    /// <summary>
    /// Story-talk panels, matched by name suffix, force the main camera on. Otherwise a panel
    /// marked by the IsActive rule turns it off. Any other panel leaves the camera state unchanged.
    /// </summary>
    private void OpenCheckMainCamera(string panelName)
    {
        if (string.IsNullOrEmpty(panelName))
        {
            return;
        }

        if (panelName.EndsWith("TaskNPCTalkPanel")
            || panelName.EndsWith("EntryInstanceStoryTalkPanel")
            || panelName.EndsWith("BossStoryPanel")
            || panelName.EndsWith("StoryTalkBasePanel"))
        {
            CameraManager.Instance.IsActiveMainCamera(true);
            return;
        }

        if (this.IsActiveCameraPanel(panelName))
        {
            CameraManager.Instance.IsActiveMainCamera(false);
        }
    }

    /// <summary>
    /// Turns the main camera back on only when the named panel is IsActive-marked and no other
    /// IsActive panel is still visible with a CanvasGroup alpha above 0. Panels faded to alpha 0 do
    /// not count. Names not marked by the rule change nothing.
    /// </summary>
    public void HideCheckMainCamera(string panelName = "")
    {
        if (this.IsActiveCameraPanel(panelName))
        {
            int length = _panels.Count;
            for(int i = 0; i < length; i++)
            {
                UIPanel panel = _panels[i];
                if (null != panel)
                {
                    string name = panel.name;
                    if (this.IsActiveCameraPanel(name) && panel.visible)
                    {
                        var tCanvasGroup = panel.GetComponent<CanvasGroup>();
                        if(null != tCanvasGroup && tCanvasGroup.alpha <= 0f )
                        {
                            continue;
                        }
                        CameraManager.Instance.IsActiveMainCamera(false);
                        return;
                    }
                }
            }
            CameraManager.Instance.IsActiveMainCamera(true);
        }
    }


    private bool IsActiveCameraPanel(string panelName)
    {
        return lua_IsActive.Invoke(panelName);
    }


    /// <summary>
    /// 通过界面名判断是否隐藏MainPanelEvent
    /// </summary>
    /// <param name="panelName"></param>
    public void SetMainPanelActive(string panelName)
    {
        var tMainPanel = GetPanel("MainPanel");
        // Acts only when MainPanel exists and is visible. This path only turns the event off;
        // CheckMainPanelActive turns it back on.
        if(null != tMainPanel && tMainPanel.visible && lua_IsActive.Invoke(panelName))
        {
            GameCommand.CallUICommandMethod<bool>("SetMainPanelEvent", false);
        }
    }

    /// <summary>
    /// Closing counterpart to SetMainPanelActive, run when the named panel is IsActive-marked and
    /// MainPanel is visible. The event stays off while any IsActive panel is still visible with
    /// nonzero alpha; otherwise it is switched on.
    /// </summary>
    public void CheckMainPanelActive(string panelName)
    {
        if (lua_IsActive.Invoke(panelName))
        {
            var tMainPanel = GetPanel("MainPanel");
            if(null != tMainPanel)
            {
                if(!tMainPanel.visible)
                {
                    return;
                }

                var length = _panels.Count;
                for(var i = 0; i < length; i++)
                {
                    if(null != _panels[i])
                    {
                        string tPanelName = _panels[i].name;
                        if(lua_IsActive.Invoke(tPanelName) && _panels[i].visible)
                        {
                            var tCanvasGroup = _panels[i].GetComponent<CanvasGroup>();
                            if(null != tCanvasGroup && tCanvasGroup.alpha <= 0f )
                            {
                                continue;
                            }
                            GameCommand.CallUICommandMethod<bool>("SetMainPanelEvent", false);
                            return;
                        }
                    }
                }
                GameCommand.CallUICommandMethod<bool>("SetMainPanelEvent", true);
            }
        }
    }

    /// <summary>
    /// Returns true whenever any bundle is missing, which tells the caller not to open the panel
    /// itself. Only one panel downloads at a time, tracked by lastDownPanel. Later requests wait in
    /// _waitingPanels with their data and async flag, and CheckQueueDownload starts them in arrival
    /// order.
    /// </summary>
    private bool StartDownloadAndOpenPanel(
        string panelName, 
        object param,
        bool isAsyncOpen)
    {
        List<string> downloadList = this.PrepareDownloadPanel(panelName);
        if (downloadList.Count > 0)
        {
            if (this.lastDownPanel != null)//排队下载
            {
                var tDownloadStruct = new NeedDownloadStruct()
                {
                    panelName = panelName,
                    downloadRes = downloadList,
                    panelData = param,
                    isAsyncOpen = isAsyncOpen
                };
                this._waitingPanels.Add(tDownloadStruct);
            }
            else
            {
                this.lastDownPanel = panelName;
                // The rule chooses the progress panel. When it picks DownloadGainGiftPanel,
                // DownloadPanel does not open the target panel after the files are saved.
                if (lua_IsShowDownLoadPanel.Invoke(panelName))
                {
                    ShowPanel("DownloadGainGiftPanel");
                }
                else
                {
                    ShowPanel("LoadingTipPanel");
                }
                // Starts the chain at index 0; each saved file triggers the next index through
                // DownloadPanelComplete.
                DownloadPanel(downloadList, 0, panelName, param, false);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    ///     用于异步回掉显示面板：AssetLoader加载完之后统一执行，暂不提供给外部调用
    /// </summary>
    private void LoadAsyncCompleteAndShowPanel(bool isOk, UnityEngine.Object SKIN,object customParam = null)
    {
        // A failed or null load returns here and leaves LoadingTipPanel showing.
        if (!isOk) return;
        if (SKIN == null)
        {
            return;
        }
        // customParam is the {panelName, param} array built in ShowPanel, read back by position.
        object[] param = customParam as object[];
        var panelName = param[0] as string;
        var panelData = param[1] as object;
        var tParent = panelName.StartsWith(TOP_PANEL_PREFIX) ? this.topRoot : this.root;
        var tWindow = (SKIN as GameObject).transform;
        tWindow.name = panelName;
        ObjectUtil.SetParent(tWindow, tParent, false);
        if (tWindow.gameObject.activeSelf == false)
        {
            tWindow.gameObject.SetActive(true);
        }
        // Attaches a class whose name exactly matches the panel name if one exists; otherwise it
        // attaches the base UIPanel.
        Type type = Type.GetType(panelName);
        Type scriptType = type != null ? type : typeof(UIPanel);
        var panel = tWindow.GetOrAddComponent(scriptType) as UIPanel;
        this._panels.Add(panel);
        this.ShowPanelImpl(panel, panelName, panelData);
        HidePanel("LoadingTipPanel");
        //设置主摄像机状态
        OpenCheckMainCamera(panelName);
        SetMainPanelActive(panelName);
    }

    /// <summary>
    /// Synchronous create-and-show, used by ShowPanel and by DownloadPanel once all files are
    /// saved. It applies the same camera and main-panel event checks as the reuse path.
    /// </summary>
    private UIPanel CreateAndShowPanel(string panelName, object param)
    {
        var panel = this.CreatePanel(panelName);
        this.ShowPanelImpl(panel, panelName, param);
        //设置主摄像机状态
        OpenCheckMainCamera(panelName);
        SetMainPanelActive(panelName);
        return panel;
    }

    /// <summary>
    /// 显示界面的实际操作 
    /// </summary>
    /// <param name="panel"></param>
    /// <param name="panelName"></param>
    /// <param name="param"></param>
    private void ShowPanelImpl(UIPanel panel, string panelName, object param)
    {
        //需求改变, 一个界面打开后会直接关闭同级类别的界面
        HidePanelMutex(panelName);

        //修改排序
        int order = lua_GetOrder.Invoke(panelName);
        // An order of -1 means Lua gives no fixed order. The counter then advances by 4, so each
        // later panel of this kind draws above earlier ones; the same counter is also used as the
        // sibling index.
        if (order == -1)
        {
            sortingOrder += 4;
            panel.sortingOrder = sortingOrder;
            panel.transform.SetSiblingIndex(sortingOrder);
        }
        else
        {
            panel.sortingOrder = order;
            panel.transform.SetSiblingIndex(sortingOrder);//保证UI同级父节点下方的UI层级严格按照fix_ui_prefab工具中的Order列表设置
        }

        //设置参数
        panel.SetData(param);
        //开启背景
        panel.Show();
        //记录堆栈
        if (lua_IsRecordLastForBlackBg.Invoke(panelName))
        {
            // Move-to-end update: a reopened name is removed and appended again, so the list holds
            // at most 5 distinct names with the newest last. GetTopPanel and SetBackground type 0
            // walk it from the end.
            var index = this._lastOpenedPanelsForBlackBg.IndexOf(panelName);
            if (index > -1)
            {
                this._lastOpenedPanelsForBlackBg.RemoveAt(index);
            }
            this._lastOpenedPanelsForBlackBg.Add(panelName);
            if (this._lastOpenedPanelsForBlackBg.Count > 5)
            {
                this._lastOpenedPanelsForBlackBg.RemoveAt(0);
            }
        }
        //界面释放，针对切场景
        if(lua_IsRecordLastForRelease.Invoke(panelName))
        {
            // The same move-to-end update, capped by RELEASE_PANEL_THRESHOLD. The evicted oldest
            // name is force destroyed only if it is not currently shown, and it is dropped from
            // the list either way. With [A,B,C,D,E] and threshold 5, showing F gives [A..F]; A is
            // destroyed if hidden, leaving [B..F].
            var index = this._lastOpenedPanelsForRelease.IndexOf(panelName);
            if(index > -1)
            {
                this._lastOpenedPanelsForRelease.RemoveAt(index);
            }
            this._lastOpenedPanelsForRelease.Add(panelName);
            if(this._lastOpenedPanelsForRelease.Count > RELEASE_PANEL_THRESHOLD)
            {
                var releasePanelName = this._lastOpenedPanelsForRelease[0];
                if (this.IsShow(releasePanelName) == false)
                {
                    DestroyPanel(releasePanelName, true);
                }
                this._lastOpenedPanelsForRelease.RemoveAt(0);
            }
        }


        // With no transparentize pass active, the panel is restored to full visibility.
        if (elsePanelNames == null)//必须要等设置好 panel.sortingOrder = order;
            panel.Transparentize(false);
        else
        {
            // During a transparentize pass, a newly shown panel is faded as well unless its name
            // is exempt; DebugPanel is passed false and so stays fully visible.
            if (!elsePanelNames.Contains(panel.name))
            {
                panel.Transparentize(panelName != "DebugPanel");
            }
        }
    }
    /// <summary>
    /// 预处理下载资源：若存在需要下载的资源，返回一个列表包含本面板及其所有子面板的AB依赖包
    /// </summary>
    /// <param name="panelName"></param>
    /// <returns></returns>
    private List<string> PrepareDownloadPanel(string panelName)
    {
        // Lowercased so the subpanels lookup and the generated paths match lowercase bundle names.
        List<string> downloadList = new List<string>();
        panelName = panelName.ToLower();
        // The panel is scanned with itself as parent; each subpanel is then scanned under the main
        // panel's folder.
        ScanDownloadFiles(panelName, panelName, ref downloadList);
        if (this.subpanels.ContainsKey(panelName))
        {
            for (int i = 0; i < this.subpanels[panelName].Count; i++)
            {
                ScanDownloadFiles(panelName, this.subpanels[panelName][i], ref downloadList);
            }
        } 
        return downloadList;
    }


    /// <summary>
    /// Adds the panel's bundle if ResourceManager does not report the prefab, then adds each
    /// dependency that is neither reported nor already listed. The folder is the parent name up to
    /// its first underscore, so parent "bag_big" with sub "bagtip" scans "UI/bag/bagtip.prefab".
    /// </summary>
    private void ScanDownloadFiles(string parentPanelName, string panelName, ref List<string> downloadList)
    {
        //判断是否需要下载
        var index=parentPanelName.IndexOf("_");
        if (index!= -1)
        {
            parentPanelName = parentPanelName.Substring(0,index);
        }
        var panelPath = string.Format(PANEL_FORMAT, parentPanelName, panelName);
        var filePath = panelPath.ToLower() + EditorConfig.AssetBundleExt;//".assetbundle";

        if (ResourceManager.Exists(panelPath) == false)//是否资源已经加载
        {
            downloadList.Add(filePath);
        }
        var dependencies = AssetBundleLoader.GetAllDependencies(filePath);
        for(int i = 0; i < dependencies.Length; i++)
        {
            // Dependencies are bundle paths; stripping the bundle extension gives the asset path
            // that Exists checks.
            if(ResourceManager.Exists(dependencies[i].Replace(EditorConfig.AssetBundleExt,string.Empty)) == false 
                && downloadList.Contains(dependencies[i]) == false)
            {
                downloadList.Add(dependencies[i]);
            }
        }
    }

    /// <summary>
    /// Fetches downloadList[downloadIndex] from the platform's subpackage folder, and
    /// DownloadPanelComplete saves it and calls back with index+1. When the index passes the end
    /// and this panel is still the active download, the queue advances and the panel opens, unless
    /// the IsShowDownLoadPanel rule is set. If lastDownPanel has changed meanwhile, the finished
    /// chain opens nothing.
    /// </summary>
    private void DownloadPanel(List<string> downloadList, int downloadIndex, string panelName, object param, bool isAsyncOpen)
    {
        if (downloadList.Count > downloadIndex)
        {
            // The remote query carries a random value; DownloadPanelComplete cuts the URL at '?'
            // to rebuild the local path.
            string url = "subpackage/" + EditorConfig.AssetBundleDir + "/" + ResourceUtil.GetPlatformName() + "/" + downloadList[downloadIndex] + "?remote=" + UnityEngine.Random.Range(0, int.MaxValue);
            // DownloadPanelComplete reads the custom array back by position: list, index, name,
            // param, async flag.
            ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, url, this.DownloadPanelComplete, LoaderLocation.Auto, false, new object[] { downloadList, downloadIndex, panelName, param, isAsyncOpen });
        }
        else
        {
            if (lastDownPanel == panelName)
            {
                // The queue advances before the panel opens, so lastDownPanel now names the next
                // download or is null.
                CheckQueueDownload();
                //1如果需要问询的则问询 2如果同步显示界面,因为开始有提示loading 资源下载完成的时候隐藏了 再现实出来
                //如果需要异步则不隐藏 创建完界面就会隐藏这个LoadingPanel
                if (!lua_IsShowDownLoadPanel.Invoke(panelName))
                {
                    if (isAsyncOpen)
                    {
                        // The async path goes back through ShowPanel, which now finds no missing
                        // bundles and starts the async load.
                        ShowPanel(panelName, param);
                    }
                    else
                    {
                        CreateAndShowPanel(panelName, param);
                    }
                }
               
            }
        }
    }
    /// <summary>
    /// 检测排队中的下载，从队列中删除无效元素
    /// </summary>
    private void CheckQueueDownload()
    {
        // Makes the oldest waiting request the active download. When nothing is waiting, it clears
        // the active marker and hides the loading tip.
        if(_waitingPanels.Count > 0)
        {
            var downloadStruct = _waitingPanels[0];
            lastDownPanel = downloadStruct.panelName;
            DownloadPanel(downloadStruct.downloadRes, 0, lastDownPanel, downloadStruct.panelData, downloadStruct.isAsyncOpen);
            _waitingPanels.RemoveAt(0);
            downloadStruct = null;
        }
        else
        {
            lastDownPanel = null;
            HidePanel("LoadingTipPanel");
        }
        
    }
    
    /// <summary>
    /// On success, writes the bytes under PersistentPath and continues the chain only if the file
    /// belongs to the current download; stale chains stop after saving. On failure of the current
    /// download, its remaining files are skipped and the queue moves on.
    /// </summary>
    private void DownloadPanelComplete(bool isOk, object resultObject)
    {
        if (isOk)
        {
            OriginLoaderParam oParam = resultObject as OriginLoaderParam;
            byte[] datas = oParam.resultObject as byte[];
            // "subpackage/D/P/x.bundle?remote=7" becomes "/D/P/x.bundle" after the cut and prefix
            // removal, then PersistentPath is prepended.
            string localUrl = oParam.url.Substring(0, oParam.url.IndexOf("?"));
            localUrl = localUrl.Replace("subpackage", string.Empty);
            localUrl = ResourceManager.PersistentPath + localUrl;
            // The directory is created first; FileMode.Create then replaces any older copy of the
            // file.
            Util.CreateDirectory(localUrl);
            using (FileStream fileStream = new FileStream(localUrl, FileMode.Create))
            {
                fileStream.Write(datas, 0, datas.Length);
            }
            if (oParam.custom != null && oParam.custom.Length>=3 && lastDownPanel == oParam.custom[2] as string)
            {
                int nextDownloadIndex = (int)oParam.custom[1] + 1;
                this.DownloadPanel(oParam.custom[0] as List<string>, nextDownloadIndex,
                    oParam.custom[2] as string, oParam.custom[3] as object,(bool)oParam.custom[4]);
            }

            // The loader and the parameter object are released only on the success path.
            if (oParam.loader != null)
            {
                oParam.loader.Release(true);
            }
            oParam.Dispose();
        }
        else
        {
            //后台下载取消了
            OriginLoaderParam oParam = resultObject as OriginLoaderParam;
            if (oParam != null)
            {
                if (oParam.custom != null && oParam.custom[2] as string == lastDownPanel)
                {
                    //资源下载错误
                    CheckQueueDownload();
             
                }
            }
        }
    }

    /// <summary>
    /// Clearing the marker makes the in-flight chain stop at its next completion, because
    /// DownloadPanelComplete continues only when the names match. Waiting requests stay queued.
    /// </summary>
    public void CancelDownloadPanel()
    {
        lastDownPanel = null;
    }
    
    /// <summary>
    /// Reuses a child with the same name already under the chosen root, or otherwise loads the
    /// prefab synchronously. In both cases a new entry is appended to _panels.
    /// </summary>
    private UIPanel CreatePanel(string panelName)
    {
        var tParent = panelName.StartsWith(TOP_PANEL_PREFIX) ? this.topRoot : this.root;
        var tWindow = tParent.Find(panelName);
        if (tWindow == null)
        {
            tWindow = LoadPanel(panelName, tParent);
        }
        if (tWindow.gameObject.activeSelf == false)
        {
            tWindow.gameObject.SetActive(true);
        }
        Type type = Type.GetType(panelName);
        Type scriptType = type != null ? type : typeof(UIPanel);
        var panel = tWindow.GetOrAddComponent(scriptType) as UIPanel;
        this._panels.Add(panel);
        return panel;
    }

    /// <summary>
    /// Returns the live subpanel list for the lowercased name, or null when none is configured.
    /// </summary>
    public List<string> GetSubskin(string panelName)
    {
        panelName = panelName.ToLower();
        if (this.subpanels.ContainsKey(panelName))
        {
            return this.subpanels[panelName];
        }
        return null;
    }

    /// <summary>
    /// Creates and orders the panel the same way ShowPanelImpl does, but without showing or
    /// recording it. Its GameObject is deactivated at end of frame, so it sits ready in _panels for
    /// a later ShowPanel.
    /// </summary>
    public UIPanel PreloadCreatePanel(string panelName)
    {
        var panel = this.CreatePanel(panelName);
        //修改排序
        int order = lua_GetOrder.Invoke(panelName);
        if (order == -1)
        {
            sortingOrder += 4;
            panel.sortingOrder = sortingOrder;
            panel.transform.SetSiblingIndex(sortingOrder);
        }
        else
        {
            panel.sortingOrder = order;
            panel.transform.SetSiblingIndex(sortingOrder);//保证UI同级父节点下方的UI层级严格按照fix_ui_prefab工具中的Order列表设置
        }
        SingletonMono<TimeManager>.Instance.AddCallEndOfFrame(EndOfFrameUnActive, panel.gameObject);
        return panel;
    }

    /// <summary>
    /// Logs and rethrows if deactivation throws.
    /// </summary>
    private void EndOfFrameUnActive(params object[] args)
    {
        var obj = (GameObject)args[0];
        try
        {
            obj.SetActive(false);
        }

        catch(Exception)
        {
            Debug.LogError("预创建皮肤失败");
            throw;
        }
    }

    /// <summary>
    /// 卸载所有与panelName名字相同的界面
    /// </summary>  
    public bool DestroyPanel(string panelName, bool forceDestroy = false)
    {
        // GetPanel returns the first match in list order; the overload below removes the last
        // entry with that name.
        var panel = GetPanel(panelName);
        return DestroyPanel(panel, forceDestroy);
    }
    /// <summary>
    /// 根据名字卸载掉界面
    /// </summary>
    /// <param name="panelName"></param>
    /// <returns></returns>
    public bool DestroyPanel(UIPanel panel, bool forceDestroy = false)
    {
        // A null panel returns false. Without force, the IsDestroy rule must allow the destroy.
        if (panel == null || lua_IsDestroy == null)
        {
            return false;
        }

        //业务逻辑判断 ，是否可以卸载
        if (forceDestroy || lua_IsDestroy.Invoke(panel.name))
        {
            // Scans from the end and stops at the first name match, so each call removes at most
            // one entry.
            for (int i = this._panels.Count - 1; i >= 0; i--)
            {
                if (this._panels[i] != null && this._panels[i].name == panel.name)
                {
                    var tPanel = this._panels[i];
                    tPanel.Destroy();
                    this._panels[i] = null;
                    this._panels.RemoveAt(i);
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// 调用界面Hide方法，并取消引用
    /// </summary>
    /// <param name="panelName"></param>
    /// <returns></returns>
    public UIPanel HidePanel(string panelName)
    {
        // Hides the panel but keeps it in _panels, so a later ShowPanel reuses it. Returns null
        // when no instance exists.
        var panel = GetPanel(panelName);
        if (panel != null)
        {
            panel.Hide();
        }
        return panel;
    }

    /// <summary>
    /// Normalizes the URL to a lowercased path ending in the bundle extension, the same form stored
    /// in donntRelease, so a path given with or without the extension compares the same way.
    /// </summary>
    public bool CanRelease(string url)
    {
        if (!url.EndsWith(EditorConfig.AssetBundleExt))
        {
            url = url + EditorConfig.AssetBundleExt;
        }
        url = url.ToLower();
        if (this.donntRelease.ContainsKey(url))
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Releases the panel's prefab path through ResourceManager; the instance in _panels is left
    /// untouched.
    /// </summary>
    public void Release(string panelName)
    {
        var url = GetPanelPath(panelName);
        ResourceManager.Release(url, false, false);
    }

    /// <summary>
    /// Force destroys every panel in the release list, shown or not, newest first, then empties the
    /// list. DestroyPanel skips names that have no instance.
    /// </summary>
    public void AutoRelease()
    {
        for (var i= this._lastOpenedPanelsForRelease.Count-1;i>=0;i--)
        {
            DestroyPanel(this._lastOpenedPanelsForRelease[i], true);
        }
        this._lastOpenedPanelsForRelease.Clear();
    }
    /// <summary>
    /// 通过配置隐藏互斥界面
    /// <para> type =1 断开所有互斥界面；type=2断开所有剩余的非互斥界面 </para>
    /// </summary>
    /// <param name="panelName"></param>
    public void HidePanelMutex(string panelName,int type=1)
    {
        // The mutex config is consulted only after LuaInit.
        if (!HasLuaInit)
        {
            return;
        }
        // The config is keyed by panel name; a null entry hides nothing. Name lists are walked
        // from the end, and type values other than 1 and 2 do nothing.
        ConfigPanelMutexStruct temp = ConfigUtil.Get<ConfigPanelMutexStruct>(panelName);
        if (temp != null)
        {
            if (type == 1 && temp.show_hide != null)
            {
                for (int i = temp.show_hide.Length - 1; i >= 0; i--)
                {
                    HidePanel(temp.show_hide[i]);
                }
            }
            else if (type == 2 && temp.hide_hide != null)
            {
                for (int i = temp.hide_hide.Length - 1; i >= 0; i--)
                {
                    HidePanel(temp.hide_hide[i]);
                }
            }
        }
        temp = null;
    }

    /// <summary>
    /// Hides every panel without destroying it, turns the main camera on, clears the
    /// black-background history and hides the mask. A later SetBackground type 0 therefore finds no
    /// panel to inherit from.
    /// </summary>
    public void HideAllPanel()
    {
        CameraManager.Instance.IsActiveMainCamera(true);
        this._lastOpenedPanelsForBlackBg.Clear();
        for (int i = this._panels.Count - 1; i >= 0; i--)
        {
            if (this._panels[i])
            {
                this._panels[i].Hide();
            }
        }
        this.background.gameObject.SetActive(false);
        this._backgroundPanel = null;

        TextAnimationUtil.Reset();
    }

    /// <summary>
    /// forward stores the exempt names so panels shown later are faded too; reverse clears them. In
    /// both cases, every visible panel that is not exempt and not excluded by IsElseQueuePanel is
    /// faded or restored now.
    /// </summary>
    public void TransparentizeOtherPanel(bool forward = true, params string[] elsePanelNames)
    {
        if (forward)
        {
            this.elsePanelNames = elsePanelNames;
        }
        else
        {
            this.elsePanelNames = null;
        }

        for (int i = this._panels.Count - 1; i >= 0; i--)
        {
            if (!this._panels[i])
            {
                continue;
            }
            string panelName = this._panels[i].name;
            if(lua_IsElseQueuePanel.Invoke(panelName))
            {
                continue;
            }
            //若当前界面被隐藏，则这里可以不做异常检测
            if (this._panels[i].visible && !elsePanelNames.Contains(panelName))
            {
                this._panels[i].Transparentize(forward);
            }
        }
    }

    /// <summary>
    /// Hides visible panels whose sortingOrder is above the threshold, except the named ones; a
    /// null name array hides all of them. With the default 3, a panel at 104 is hidden and one at 3
    /// is kept.
    /// </summary>
    public void HideOtherPanel(int elseSortingOrder = 3, params string[] elsePanelNames)
    {
        for (int i = this._panels.Count - 1; i >= 0; i--)
        {
            if (this._panels[i].visible && this._panels[i].sortingOrder > elseSortingOrder)
            {
                if (elsePanelNames != null)
                {
                    if (!elsePanelNames.Contains(this._panels[i].name))
                        this._panels[i].Hide();
                }
                else
                    this._panels[i].Hide();
            }
        }
    }

    /// <summary>
    /// Hides every visible panel whose name is not listed.
    /// </summary>
    public void HideOtherPanel(params string[] panelNames)
    {
        for(int i = this._panels.Count - 1; i >= 0; i--)
        {
            if(this._panels[i].visible && !panelNames.Contains(this._panels[i].name))
            {
                this._panels[i].Hide();
            }
        }
    }

    /// <summary>
    /// True when any visible panel has sortingOrder above the threshold.
    /// </summary>
    public bool HasHighterPanel(int sortingOrder = 3)
    {
        for (int i = this._panels.Count - 1; i >= 0; i--)
        {
            if (this._panels[i].visible && this._panels[i].sortingOrder > sortingOrder)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取界面接口
    /// </summary>
    /// <param name="panelName"></param>
    /// <returns></returns>
    public UIPanel GetPanel(string panelName)
    {
        // Null before Init or after Destory. Uses a case-sensitive exact name match and returns
        // the first hit in list order.
        if (this._panels == null)
        {
            return null;
        }
        for (int i = 0; i < this._panels.Count; i++)
        {
            if (this._panels[i] != null && this._panels[i].name.Equals(panelName))
            {
                return this._panels[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 界面是否显示 或者界面是否存在
    /// </summary>
    /// <param name="panelName"></param>
    /// <returns></returns>
    public bool IsShow(string panelName)
    {
        // A missing instance and a hidden instance both count as not shown.
        var temp = GetPanel(panelName);
        return temp != null && temp.visible;
    }
    /// <summary>
    /// 检测界面是否是异步加载面板
    /// </summary>
    /// <param name="panelName"></param>
    /// <returns></returns>
    public bool IsAsync(string panelName)
    {
        return lua_IsAsync.Invoke(panelName);
    }

    /// <summary>
    /// 只能在主菜单调用这个方法
    /// </summary>
    /// <returns></returns>
    public string GetTopPanel()
    {
        // Walks the black-background history newest first and returns the first name that is still
        // visible, or null.
        UIPanel panel = null;
        for (var i = this._lastOpenedPanelsForBlackBg.Count - 1; i >= 0; i--)
        {
            panel = GetPanel(this._lastOpenedPanelsForBlackBg[i]);
            if (panel != null && panel.visible)
            {
                return this._lastOpenedPanelsForBlackBg[i];
            }
        }
        return null;
    }

    public string GetData(string panelName, string param = null)
    {
        return CallLua(panelName, "GetData", param);
    }

    public string CallLua(string panelName, string funcName, string param = null)
    {
        // Returns null unless the panel is visible; the panel's own CallLua does the work.
        if (UIManager.Instance.IsShow(panelName))
        {
            var panel = UIManager.Instance.GetPanel(panelName);
            return panel.CallLua(funcName, param);
        }

        return null;
    }

    public string GetBossPanelData(string funcName, string param = null)
    {
        // Boss panels are checked in array order; the first one shown answers the call.
        for(int i = 0; i < UIManager.bossPanels.Length; i++)
        {
            if (UIManager.Instance.IsShow(bossPanels[i]))
            {
                var panel = UIManager.Instance.GetPanel(bossPanels[i]);
                return panel.CallLua(funcName, param);
            }
        }
        return null;
    }
    /// <summary>
    /// type:0：继承之前界面的背景，1：启用，2：自动，3：继承之前界面的背景，不用黑色背景，启用，4：不用黑色背景，不启用
    /// </summary>
    /// <param name="panelName"></param>
    /// <param name="type">0：继承之前界面的背景，1：启用，2：自动，3：继承之前界面的背景，不用黑色背景，启用，4：不用黑色背景，不启用</param>
    /// <param name="order"></param>
    /// <param name="siblingIndex"></param>
    public void SetBackground(string panelName, int type, int order, int siblingIndex)
    {
        // Type 0 inherits from the newest visible recorded panel whose Lua bgType is positive. It
        // takes that type, sits one order below that panel at its sibling index, and becomes that
        // panel's mask owner only for types 1 and 3. A panel at order 108 with bgType 1 gives the
        // mask order 107. If none qualifies, type ends at zero or below and the mask is hidden.
        if (type == 0)
        {
            for (var i = this._lastOpenedPanelsForBlackBg.Count - 1; i >= 0; i--)
            {
                var panel = GetPanel(this._lastOpenedPanelsForBlackBg[i]);
                if (panel != null && panel.visible && panel.luaThis != null)
                {
                    type = panel.luaThis.Get<int>("bgType");
                    if (type > 0)
                    {
                        if (type == 1
                            || type == 3)
                        {
                            panelName = this._lastOpenedPanelsForBlackBg[i];
                        }
                        order = panel.sortingOrder - 1;
                        siblingIndex = panel.transform.GetSiblingIndex();
                        break;
                    }
                }
            }
        }
        // The mask is active only for a positive type. Types 1 and 3 record the panel that a mask
        // click will hide; types 3 and 4 give the mask a clear color.
        this.background.gameObject.SetActive(type > 0);
        if (type == 1)
        {
            this._backgroundPanel = panelName;
            this._backgroundImage.color = this._backgroundColor;
        }
        else if (type == 2)
        {
            this._backgroundPanel = null;
            this._backgroundImage.color = this._backgroundColor;
        }
        else if (type == 3)
        {
            this._backgroundPanel = panelName;
            this._backgroundImage.color = Color.clear;
        }
        else if (type == 4)
        {
            this._backgroundPanel = null;
            this._backgroundImage.color = Color.clear;
        }
        this._backgroundCanvas.sortingOrder = order;
        this.background.SetSiblingIndex(siblingIndex);
    }

    private void OnBackgroundClick(UIButton target)
    {
        // Only a recorded owner is hidden; the hide runs at end of frame through TimeManager
        // rather than inside the click callback.
        if (!string.IsNullOrEmpty(this._backgroundPanel))
        {            
            SingletonMono<TimeManager>.Instance.AddCallEndOfFrame(OnBackgroundClickImpl);
        }
    }

    private void OnBackgroundClickImpl(object args)
    {
        HidePanel(this._backgroundPanel);
    }

    /// <summary>
    /// forward sets the mask object's CanvasGroup to alpha 0 and lets clicks pass through it;
    /// reverse destroys that CanvasGroup component.
    /// </summary>
    public void ClearBackground(bool forward)
    {
        if (forward)
        {
            CanvasGroup canvasGroup = this._backgroundImage.gameObject.GetOrAddComponent<CanvasGroup>();
            if (canvasGroup != null)
            {
                canvasGroup.alpha = 0f;
                canvasGroup.blocksRaycasts = false;
            }
        }
        else
        {
            CanvasGroup canvasGroup =
            this._backgroundImage.gameObject.GetComponent<CanvasGroup>();
            if (canvasGroup != null)
            {
                UnityEngine.Object.Destroy(canvasGroup);
            }
        }
    }

    /// <summary>
    /// Loads and instantiates the prefab synchronously, names it after the panel, resets its local
    /// transform and anchored position, and parents it without keeping world position. Throws when
    /// the load returns null.
    /// </summary>
    public static Transform LoadPanel(string panelName, Transform parent)
    {
        var url = GetPanelPath(panelName);
        var go = AssetLoader.LoadPanelSync(url, null);
        if (go == null)
        {
            throw new Exception("can't find " + panelName + "'s skin!");
        }
        go.name = panelName;
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        ObjectUtil.SetParent(go, parent, false);
        var rectTransform = go.GetComponent<RectTransform>();
        if (rectTransform != null)
        {
            rectTransform.anchoredPosition = Vector2.zero;
        }
        return go.transform;
    }
    /// <summary>
    /// 根据传入的界面名和skin名加载babdle
    /// </summary>
    /// <param name="panelName"></param>
    /// <returns></returns>
    public static string GetPanelPath(string panelName)//Log_INDEX_SP.assetbundle
    {
        string url = null;
        // "Log_INDEX_SP" is split at its first underscore, giving folder "Log" and path
        // "UI/Log/Log_INDEX_SP.prefab".
        if (panelName.IndexOf("_") == -1)
        {
            url = string.Format(PANEL_FORMAT, panelName, panelName);
        }
        else
        {
            url = string.Format(PANEL_FORMAT, panelName.Substring(0, panelName.IndexOf("_")), panelName);
        }
        return url;
    }

	/// <summary>
	/// Moves the LoadingPanel transform under a fresh copy of the camera prefab that survives scene
	/// loads, and destroys its UIPanel component. The GameObject stays under the clone until
	/// DestoryLoadingPanel.
	/// </summary>
	public void CloneLoadingPanel()
	{
        UIPanel panel = UIManager.Instance.GetPanel("LoadingPanel");
        if (panel == null)
            return;

        loadPanelClone = ObjectUtil.CreateGameObject(ROOT_PREFAB, "LoadingPanelClone");
        panel.transform.SetParent(loadPanelClone.transform.Find(ROOT_CANVAS), false);

		UnityEngine.Object.Destroy(panel);
	    UnityEngine.Object.DontDestroyOnLoad(loadPanelClone);        
	}

	public void DestoryLoadingPanel()
	{
        if(loadPanelClone != null)
        {
            UnityEngine.Object.Destroy(loadPanelClone);
            loadPanelClone = null;
        }
	}

    /// <summary>
    /// Hiding fades the mask and every panel except ReloginPanel. Showing reverses this, then
    /// restores visible IsElseQueuePanel panels, which TransparentizeOtherPanel skips. While
    /// StoryTalkBasePanel is shown, only the flag and the mask change.
    /// </summary>
    public void SetUIVisible(ConfigMapInfoStruct curMapInfo,bool visible = true)
    {
        isImmediateAlpha0 = !visible;
        SetBGVisible(visible);
        //剧情特殊，层级不显示
        if (!IsShow("StoryTalkBasePanel"))
        {
            if (visible)
            {
                TransparentizeOtherPanel(false,"ReloginPanel");
                //特殊界面单独处理，改为不常驻界面判断方式
                for (var i = _panels.Count - 1; i >= 0; i--)
                {
                    if (!this._panels[i])
                    {
                        continue;
                    }
                    string panelName = this._panels[i].name;
                    if (lua_IsElseQueuePanel.Invoke(panelName))
                    {
                        if (_panels[i].visible)
                        {
                            _panels[i].Transparentize(false);
                        }
                    }
                }
            }
            else
            {
                if (curMapInfo.type == 1)
                {
                    TransparentizeOtherPanel(true, "ReloginPanel");
                }
                else
                {
                    TransparentizeOtherPanel(true, "ReloginPanel");
                }
            }
        }
    }
    private void SetBGVisible(bool visible)
    {
        // Does nothing when the background has no CanvasGroup.
        if (_backgroundCanvasGroup == null)
        {
            return;
        }
        if (visible)
        {
            _backgroundCanvasGroup.alpha = 1.0f;
            _backgroundCanvasGroup.blocksRaycasts = true;
        }
        else
        {
            _backgroundCanvasGroup.alpha = 0.0f;
            _backgroundCanvasGroup.blocksRaycasts = false;
        }
    }

    /// <summary>
    /// Hides all panels, destroys the camera rig and drops its references, and resets the static
    /// flag and the order counter so Init can run again. The rule delegates stay null until Init
    /// reinstalls the defaults.
    /// </summary>
    public void Destory()
    {
        for (int i = this._panels.Count - 1; i >= 0; i--)
        {
            if (this._panels[i] != null)
            {
                this._panels[i].Hide();
            }
        }
        initialize = false;

        UnityEngine.Object.Destroy(this.cameraObject);
        this.cameraObject = null;
        this.camera = null;
        this.root = null;
        this.topRoot = null;
        this.background = null;
        this.eventSystem = null;
        this.graphicRaycaster = null;
        this.sortingOrder = 100;
        this._panels.Clear();
        _panels = null;
        this._backgroundCanvas = null;
        this._backgroundCanvasGroup = null;
        this._lastOpenedPanelsForBlackBg.Clear();
        this._lastOpenedPanelsForBlackBg = null;
        this._lastOpenedPanelsForRelease.Clear();
        this._lastOpenedPanelsForRelease = null;
        this.lua_IsOpen = null;
        this.lua_GetOrder = null;
        this.lua_panelRule = null;
        this.lua_IsElseQueuePanel = null;
        this.lua_IsShowDownLoadPanel = null;
        this.lua_IsAsync = null;
        this.lua_IsActive = null;
        this.lua_IsRecordLastForBlackBg = null;
        this.lua_IsRecordLastForRelease = null;
        this.lua_IsDestroy = null;
    }

    /// <summary>
    /// A queued download request: the missing bundle list plus the arguments needed to open the
    /// panel once those bundles are saved.
    /// </summary>
    private class NeedDownloadStruct
    {
        public string panelName;
        public List<string> downloadRes;
        public object panelData;
        public bool isAsyncOpen;
    }
}
