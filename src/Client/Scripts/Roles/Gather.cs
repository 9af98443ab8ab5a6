/*
 * Monster subtype for gatherable objects, using the gather canvas logic and body layer 14. Config
 * with sub_type 6 also gets a highlight effect, and removal from the scene dispatches
 * GATHER_REMOVE with the uuid.
 */
using UnityEngine;
using XLua;

[Hotfix, LuaCallCSharp]
public class Gather : Monster
{
    public Gather()
    {
        roleType = 5;
        controller = new NormalController(this);
    }

    protected override void OnInit()
    {
        canvasLogic = new CanvasGatherLogic();
        AddLogic(3, canvasLogic);
    }

    private string monsterUrl;

    // 创建自己
    public override void CreateBody()
    {
        cfg = ConfigUtil.Get<ConfigMonsterStruct>(roleData.id.ToString());
        // Missing config logs an error and returns without loading a body.
        if (cfg == null)
        {
            Debug.LogError("采集物配置不存在：" + roleData.id);
            return;
        }

        // "Npcs-1001" becomes Npcs/1001.prefab and "1001" becomes Gathers/1001.prefab; only the
        // first two parts are used.
        string[] names = cfg.model_id.Split(new char[] { '-' });
        if (names.Length > 1)
        {
            monsterUrl = names[0] + "/{0}.prefab";
            monsterUrl = string.Format(monsterUrl, names[1]);
        }
        else
        {
            monsterUrl = string.Format("Gathers/{0}.prefab", cfg.model_id);
        }
        this.LoadOrCreate(this.monsterUrl, DEFAULT_URL);
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();
        SingletonMono<EffectManager>.Instance.PlayRoleEffect(this.body);
        ObjectUtil.SetLayer(body.gameObject, 14);

        if(cfg.sub_type == 6)//在采集物里，sub_type为6 代表寻宝npc， 给玩家一个明显特效
        {
            SingletonMono<EffectManager>.Instance.PlayEffect("buff/fight_xunfu_shine1", body);
        }
    }

    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("GATHER_REMOVE"), uuid);
    }
}
