/*
 * Shows a role that reuses Monster's config lookup and loading but installs only a canvas logic in
 * slot 3, loads its prefab from "Npcs/", and puts its body on the Npc layer.
 */
using UnityEngine;
using XLua;

/**
 * 
 * NPC类
 * 沿用怪物的配置，只挂头顶UI逻辑
 * 
 **/
[LuaCallCSharp]
[Hotfix(XLua.HotfixFlag.Stateless)]
public class Npc : Monster
{
    public Npc()
        : base()
    {
        roleType = 4;
        controller = new NormalController(this);
        isNeedShadow = true;
    }

    #region 初始化及逻辑相关
    protected override void OnInit()
    {
        // Only the canvas module is added, and the base OnInit is not called.
        AddLogic(3, canvasLogic = new CanvasNpcLogic());
    }
    #endregion

    #region 死亡
    public override bool Dead()
    {
        // Dying only changes behaviour and plays "die". Unlike Monster, it removes no module and
        // plays no death effect.
        if (CheckRestrict((int)BehaviourEnum.BE_DIE))
        {
            behaviour = (int)BehaviourEnum.BE_DIE;
            PlayAction("die");
            return true;
        }
        return false;
    }
    #endregion

    #region 加载
    public override void CreateBody()
    {
        cfg = ConfigUtil.Get<ConfigMonsterStruct>(roleData.id.ToString());
        if (cfg == null)
        {
            Debug.LogError("NPC配置不存在：" + roleData.id);
            return;
        }
        LoadOrCreate(string.Format("Npcs/{0}.prefab", cfg.model_id), DEFAULT_URL);
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();
        // Monster's completion runs first, so the Npc layer set here is the body's final layer.
        SingletonMono<EffectManager>.Instance.PlayRoleEffect(body);
        ObjectUtil.SetLayer(body.gameObject, (int)LayerEnum.Npc);
    }
    #endregion
}
