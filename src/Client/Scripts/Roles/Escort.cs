/*
 * Follower role bound to the role passed in roleData.customData. It gets canvas, move and follow
 * logic, with a follow distance of 5. CreateBody takes the disabled state from the owner and the
 * model id from a Lua table, falling back to DEFAULT_URL. The name canvas and the body layer
 * differ by whether the owner is roleType 11.
 */
using UnityEngine;
using XLua;

[Hotfix, LuaCallCSharp]
public class Escort : Role
{
    public Escort()
    {
        roleType = 9;
        controller = new NormalController(this);
        isNeedShadow = true;
    }

    private LuaTable escortCfg;

    // 跟随者
    private Role followTarget;

    // 是否是主角
    private bool isMaster = false;

    public override void OnAddToScene()
    {
        base.OnAddToScene();

        if (canvasLogic != null)
        {
            if (isMaster)
            {
                canvasLogic.Call("SetCanvasLayer", 20);//保证随从名字出现在自己名字上面
            }
            else
            {
                canvasLogic.Call("SetCanvasLayer", 21);//保证随从名字出现在别人名字下面
            }
        }
    }

    // 初始化场景物体逻辑
    protected override void OnInit()
    {
        canvasLogic = new CanvasNormalLogic();
        AddLogic(3, canvasLogic);
        moveLogic = new MoveLogic();
        AddLogic(0, moveLogic);
        FollowLogic followLogic = new FollowLogic();
        followLogic.FOLLOW_DISTANCE = 5f;
        AddLogic(8, followLogic);
        // The table is loaded in OnInit so it is ready when CreateBody reads escortCfg.
        escortCfg = LuaFunction.require.Invoke("Configs/escort_color_config");
    }

    // 创建自己
    public override void CreateBody()
    {
        followTarget = roleData.customData as Role;
        // customData must hold a Role; isMaster chooses canvas layer 20 or 21 and body layer 11 or
        // 12.
        isMaster = followTarget.roleType == 11;
        isDisabled = followTarget.isDisabled;
        // Looks up the path "<id>.model_id", so id 3 reads the model_id under key 3.
        var modelId = escortCfg.GetInPath<string>(roleData.id.ToString() + ".model_id");
        string url = string.Format("Npcs/{0}.prefab", modelId);

        bool existPrefab = ResourceManager.Exists(url);
        // When no prefab exists under that path, DEFAULT_URL is loaded instead.
        if (!existPrefab)
        {
            url = DEFAULT_URL;
        }

        this.LoadOrCreate(url, DEFAULT_URL);
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();

        if (isMaster)
        {
            ObjectUtil.SetLayer(body.gameObject, 11);
        }
        else
        {
            ObjectUtil.SetLayer(body.gameObject, 12);
        }
    }
}
