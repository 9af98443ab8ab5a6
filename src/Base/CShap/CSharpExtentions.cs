/*
 * Gives each listed game type an XLUA extension method that hands the receiver, an int selector, a
 * member name and a variable argument list to ReflectionUtil.XLUA, with the generic argument fixed
 * to that overload's own type. All XLUA overloads share the same one-line body, so they differ
 * only in the type passed as T, and which one runs is decided at compile time by the receiver's
 * declared type. A last helper casts a Transform to RectTransform. The class is marked for xLua so
 * Lua scripts can call these static helpers.
 */
using XLua;

/// <summary>
/// The LuaCallCSharp attribute lists this class among the types xLua lets Lua call; GenFlag.No adds
/// no extra generation option.
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public static class CSharpExtentions 
{

    /// <summary>
    /// The body passes type and name through untouched, so what they select is decided entirely
    /// inside ReflectionUtil.XLUA. Because the generic argument is written out here, it is fixed by
    /// which overload the compiler picks, and that choice follows the declared type of the receiver
    /// expression, not the object it holds at runtime.
    /// </summary>
    public static object XLUA(this CameraController obj, int type, string name, params object[] args)
    {
        // A null obj does not throw at this point, since an extension call is a plain static call;
        // the null is handed on as is.
        return ReflectionUtil.XLUA<CameraController>(obj, type, name, args);
    }

    /// <summary>
    /// With params, a call that gives nothing after name makes args an empty array of length 0,
    /// while a single object[] argument is used as args directly instead of being wrapped in a new
    /// one-element array.
    /// </summary>
    public static object XLUA(this DataCenter obj, int type, string name, params object[] args)
    {
        // A lone null after name makes args itself null rather than an array holding one null, and
        // ReflectionUtil.XLUA receives that null.
        return ReflectionUtil.XLUA<DataCenter>(obj, type, name, args);
    }

    /// <summary>
    /// The result comes back typed as object, so C# callers must cast it to whatever the selected
    /// member produces.
    /// </summary>
    public static object XLUA(this EntranceScene obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<EntranceScene>(obj, type, name, args);
    }

    /// <summary>
    /// Global must be an instantiable class for this to compile, because a static class cannot be
    /// the type of an extension receiver; the same holds for every receiver type in this class.
    /// </summary>
    public static object XLUA(this Global obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Global>(obj, type, name, args);
    }

    /// <summary>
    /// No overload checks type or name before forwarding, so an unknown selector or member name
    /// only shows up inside ReflectionUtil.XLUA.
    /// </summary>
    public static object XLUA(this ServerVar obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<ServerVar>(obj, type, name, args);
    }

    /// <summary>
    /// For the manager overloads from here down to ResourceManager, a receiver whose declared type
    /// is a base class of one of these binds to that base type's overload if one exists here, and
    /// fails to compile if none does.
    /// </summary>
    public static object XLUA(this AnimationCameraManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<AnimationCameraManager>(obj, type, name, args);
    }

    public static object XLUA(this AudioManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<AudioManager>(obj, type, name, args);
    }

    public static object XLUA(this BubbleManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<BubbleManager>(obj, type, name, args);
    }

    public static object XLUA(this CameraManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CameraManager>(obj, type, name, args);
    }

    /// <summary>
    /// Picking among these overloads costs nothing at runtime, because the compiler settles it from
    /// the static type.
    /// </summary>
    public static object XLUA(this ConnectionManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<ConnectionManager>(obj, type, name, args);
    }

    public static object XLUA(this EffectManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<EffectManager>(obj, type, name, args);
    }

    public static object XLUA(this EventManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<EventManager>(obj, type, name, args);
    }

    public static object XLUA(this LayerManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<LayerManager>(obj, type, name, args);
    }

    public static object XLUA(this ModuleManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<ModuleManager>(obj, type, name, args);
    }

    public static object XLUA(this PoolManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<PoolManager>(obj, type, name, args);
    }

    public static object XLUA(this PreloadManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<PreloadManager>(obj, type, name, args);
    }

    public static object XLUA(this ResourceManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<ResourceManager>(obj, type, name, args);
    }

    /// <summary>
    /// For a receiver declared as AbstractResourceLoader, T is AbstractResourceLoader even when the
    /// object is a more specific loader. If a loader type below derives from it, a variable of that
    /// derived type binds to the derived overload instead, because C# prefers the closest receiver
    /// type.
    /// </summary>
    public static object XLUA(this AbstractResourceLoader obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<AbstractResourceLoader>(obj, type, name, args);
    }

    public static object XLUA(this AssetBundleLoader obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<AssetBundleLoader>(obj, type, name, args);
    }

    public static object XLUA(this AssetFileLoader obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<AssetFileLoader>(obj, type, name, args);
    }

    /// <summary>
    /// This overload has no platform conditions around it, so it is compiled on every build target
    /// like the rest.
    /// </summary>
    public static object XLUA(this EngineAndroidPlugin obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<EngineAndroidPlugin>(obj, type, name, args);
    }

    public static object XLUA(this OriginLoader obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<OriginLoader>(obj, type, name, args);
    }

    public static object XLUA(this WWWLoader obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<WWWLoader>(obj, type, name, args);
    }

    /// <summary>
    /// Three more manager types get the same forwarding, each with T set to its own type.
    /// </summary>
    public static object XLUA(this RoleManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<RoleManager>(obj, type, name, args);
    }

    public static object XLUA(this TimeManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<TimeManager>(obj, type, name, args);
    }

    public static object XLUA(this UIManager obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<UIManager>(obj, type, name, args);
    }

    /// <summary>
    /// Module overloads follow the same rule: a variable declared as GameModule reaches this one
    /// even if it refers to a LoginModule or other module object, since only the declared type
    /// picks the overload.
    /// </summary>
    public static object XLUA(this GameModule obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<GameModule>(obj, type, name, args);
    }

    public static object XLUA(this LoadingModule obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<LoadingModule>(obj, type, name, args);
    }

    public static object XLUA(this LoginModule obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<LoginModule>(obj, type, name, args);
    }

    public static object XLUA(this MainModule obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<MainModule>(obj, type, name, args);
    }

    public static object XLUA(this ReLoginModule obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<ReLoginModule>(obj, type, name, args);
    }

    /// <summary>
    /// ProtocolUtil and Message are used here as ordinary receiver values, so each call needs an
    /// instance; there is no overload that takes the type alone.
    /// </summary>
    public static object XLUA(this ProtocolUtil obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<ProtocolUtil>(obj, type, name, args);
    }

    public static object XLUA(this Message obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Message>(obj, type, name, args);
    }

    /// <summary>
    /// The role-related overloads run from DressRole through UISkillRole. Where one of these types
    /// inherits from another, the declared type of the variable still picks the overload. For
    /// example, an expression typed as Role passes T = Role even when it holds a Player.
    /// </summary>
    public static object XLUA(this DressRole obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<DressRole>(obj, type, name, args);
    }

    public static object XLUA(this Drop obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Drop>(obj, type, name, args);
    }

    public static object XLUA(this Escort obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Escort>(obj, type, name, args);
    }

    public static object XLUA(this Gather obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Gather>(obj, type, name, args);
    }

    public static object XLUA(this Master obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Master>(obj, type, name, args);
    }

    public static object XLUA(this Monster obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Monster>(obj, type, name, args);
    }

    public static object XLUA(this Npc obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Npc>(obj, type, name, args);
    }

    public static object XLUA(this Partner obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Partner>(obj, type, name, args);
    }

    public static object XLUA(this Player obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Player>(obj, type, name, args);
    }

    public static object XLUA(this Robot obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Robot>(obj, type, name, args);
    }

    /// <summary>
    /// An expression typed as Role lands here with T = Role, whatever object it holds at runtime.
    /// </summary>
    public static object XLUA(this Role obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Role>(obj, type, name, args);
    }

    public static object XLUA(this Teleporter obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<Teleporter>(obj, type, name, args);
    }

    /// <summary>
    /// The UI role types are treated no differently from scene roles: each simply names itself as
    /// T.
    /// </summary>
    public static object XLUA(this UIAnimatorRole obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<UIAnimatorRole>(obj, type, name, args);
    }

    public static object XLUA(this UIRole obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<UIRole>(obj, type, name, args);
    }

    public static object XLUA(this UISkillRole obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<UISkillRole>(obj, type, name, args);
    }

    /// <summary>
    /// Controller overloads: a field declared as RoleController passes T = RoleController even if
    /// it holds a MasterController or NormalController object.
    /// </summary>
    public static object XLUA(this MasterController obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<MasterController>(obj, type, name, args);
    }

    public static object XLUA(this NormalController obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<NormalController>(obj, type, name, args);
    }

    public static object XLUA(this RoleController obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<RoleController>(obj, type, name, args);
    }

    /// <summary>
    /// BehaviourType through StateType also get overloads, so obj can be any value or reference of
    /// those types the caller holds; nothing here reads or changes obj before handing it on.
    /// </summary>
    public static object XLUA(this BehaviourType obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<BehaviourType>(obj, type, name, args);
    }

    public static object XLUA(this LogicType obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<LogicType>(obj, type, name, args);
    }

    public static object XLUA(this RolePropertyType obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<RolePropertyType>(obj, type, name, args);
    }

    public static object XLUA(this PlayerPropertyType obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<PlayerPropertyType>(obj, type, name, args);
    }

    public static object XLUA(this DropPropertyType obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<DropPropertyType>(obj, type, name, args);
    }

    public static object XLUA(this RoleType obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<RoleType>(obj, type, name, args);
    }

    public static object XLUA(this StateType obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<StateType>(obj, type, name, args);
    }

    /// <summary>
    /// The logic overloads run alphabetically from AngelLogic to WingLogic, each fixing T to its
    /// own type, so adding a new logic type needs its own overload here before it can be called
    /// this way.
    /// </summary>
    public static object XLUA(this AngelLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<AngelLogic>(obj, type, name, args);
    }

    public static object XLUA(this AttackLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<AttackLogic>(obj, type, name, args);
    }

    /// <summary>
    /// If a canvas logic type derives from CanvasBaseLogic, a variable declared with the derived
    /// type still binds to that type's own overload, not to this one.
    /// </summary>
    public static object XLUA(this CanvasBaseLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CanvasBaseLogic>(obj, type, name, args);
    }

    public static object XLUA(this CanvasGatherLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CanvasGatherLogic>(obj, type, name, args);
    }

    public static object XLUA(this CanvasMonsterLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CanvasMonsterLogic>(obj, type, name, args);
    }

    public static object XLUA(this CanvasNormalLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CanvasNormalLogic>(obj, type, name, args);
    }

    public static object XLUA(this CanvasNpcLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CanvasNpcLogic>(obj, type, name, args);
    }

    public static object XLUA(this CanvasPlayerLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CanvasPlayerLogic>(obj, type, name, args);
    }

    public static object XLUA(this CanvasUIRoleLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CanvasUIRoleLogic>(obj, type, name, args);
    }

    public static object XLUA(this CloakLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<CloakLogic>(obj, type, name, args);
    }

    public static object XLUA(this FollowLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<FollowLogic>(obj, type, name, args);
    }

    public static object XLUA(this HangLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<HangLogic>(obj, type, name, args);
    }

    public static object XLUA(this LeapLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<LeapLogic>(obj, type, name, args);
    }

    public static object XLUA(this MasterMoveLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<MasterMoveLogic>(obj, type, name, args);
    }

    public static object XLUA(this MasterSkillLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<MasterSkillLogic>(obj, type, name, args);
    }

    public static object XLUA(this MountLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<MountLogic>(obj, type, name, args);
    }

    public static object XLUA(this MoveLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<MoveLogic>(obj, type, name, args);
    }

    public static object XLUA(this PartnerAttackLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<PartnerAttackLogic>(obj, type, name, args);
    }

    public static object XLUA(this PlayerSkillLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<PlayerSkillLogic>(obj, type, name, args);
    }

    public static object XLUA(this SkillLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<SkillLogic>(obj, type, name, args);
    }

    public static object XLUA(this TalismanLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<TalismanLogic>(obj, type, name, args);
    }

    public static object XLUA(this WeaponLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<WeaponLogic>(obj, type, name, args);
    }

    public static object XLUA(this WingLogic obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<WingLogic>(obj, type, name, args);
    }

    /// <summary>
    /// The SDK types are handled the same way, with T set to SDKInterface or SDKPlatform by the
    /// declared receiver type.
    /// </summary>
    public static object XLUA(this SDKInterface obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<SDKInterface>(obj, type, name, args);
    }

    public static object XLUA(this SDKPlatform obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<SDKPlatform>(obj, type, name, args);
    }

    /// <summary>
    /// Panel overloads are chosen the same way, by the receiver's declared type.
    /// </summary>
    public static object XLUA(this AlertSimplePanel obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<AlertSimplePanel>(obj, type, name, args);
    }

    public static object XLUA(this HotfixPanel obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<HotfixPanel>(obj, type, name, args);
    }

    public static object XLUA(this TextAnimationPanel obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<TextAnimationPanel>(obj, type, name, args);
    }

    /// <summary>
    /// Types with no overload of their own fall back to the closest base type listed here. For
    /// example, CameraParam derives from UIBase and has no overload, so calling XLUA on a
    /// CameraParam variable binds here with T = UIBase.
    /// </summary>
    public static object XLUA(this UIBase obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<UIBase>(obj, type, name, args);
    }

    public static object XLUA(this UIButton obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<UIButton>(obj, type, name, args);
    }

    public static object XLUA(this UIPanel obj, int type, string name, params object[] args)
    {
        return ReflectionUtil.XLUA<UIPanel>(obj, type, name, args);
    }

    /// <summary>
    /// The as cast never throws: a plain Transform that is not a RectTransform, or a null obj, both
    /// give null, so callers must check the result before using it.
    /// </summary>
    public static UnityEngine.RectTransform rectTransform(this UnityEngine.Transform obj)
    {
        return obj as UnityEngine.RectTransform;
    }
}
