#pragma warning disable 285
#if USE_UNI_LUA

using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;

#else

using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

#endif

using System;
using System.Collections.Generic;
using XLua.CSObjectWrap;
using XLua.LuaDLL;


namespace XLua.CSObjectWrap
{
    public class XLua_Gen_Initer_Register__
    {
        
    static Action<IntPtr> LookAt_WrapRegFunc = LookAtWrap.__Register;
    static Action<IntPtr> ActionType_WrapRegFunc = ActionTypeWrap.__Register;
    static Action<IntPtr> EditorConfig_WrapRegFunc = EditorConfigWrap.__Register;
    static Action<IntPtr> GuadianType_WrapRegFunc = GuadianTypeWrap.__Register;
    static Action<IntPtr> LoadingLogLevel_WrapRegFunc = LoadingLogLevelWrap.__Register;
    static Action<IntPtr> ResourcePathType_WrapRegFunc = ResourcePathTypeWrap.__Register;
    static Action<IntPtr> ResourceQuality_WrapRegFunc = ResourceQualityWrap.__Register;
    static Action<IntPtr> ResourcePathPriorityType_WrapRegFunc = ResourcePathPriorityTypeWrap.__Register;
    static Action<IntPtr> LoadFileType_WrapRegFunc = LoadFileTypeWrap.__Register;
    static Action<IntPtr> LoaderMode_WrapRegFunc = LoaderModeWrap.__Register;
    static Action<IntPtr> LoaderLocation_WrapRegFunc = LoaderLocationWrap.__Register;
    static Action<IntPtr> Extensions_WrapRegFunc = ExtensionsWrap.__Register;
    static Action<IntPtr> PostProcessingProfileHolder_WrapRegFunc = PostProcessingProfileHolderWrap.__Register;
    static Action<IntPtr> ActionEndStateBehaviour_WrapRegFunc = ActionEndStateBehaviourWrap.__Register;
    static Action<IntPtr> ActionEnterStateBehaviour_WrapRegFunc = ActionEnterStateBehaviourWrap.__Register;
    static Action<IntPtr> IdleStateBehaviour_WrapRegFunc = IdleStateBehaviourWrap.__Register;
    static Action<IntPtr> RoleActionExitStateBehaviour_WrapRegFunc = RoleActionExitStateBehaviourWrap.__Register;
    static Action<IntPtr> CallType_WrapRegFunc = CallTypeWrap.__Register;
    static Action<IntPtr> ReflectionUtil_WrapRegFunc = ReflectionUtilWrap.__Register;
    static Action<IntPtr> ResourceUtil_WrapRegFunc = ResourceUtilWrap.__Register;
    static Action<IntPtr> BoxTrigger_WrapRegFunc = BoxTriggerWrap.__Register;
    static Action<IntPtr> BuildingTowerPoint_WrapRegFunc = BuildingTowerPointWrap.__Register;
    static Action<IntPtr> CSharpExtentions_WrapRegFunc = CSharpExtentionsWrap.__Register;
    static Action<IntPtr> CameraType_WrapRegFunc = CameraTypeWrap.__Register;
    static Action<IntPtr> CameraController_WrapRegFunc = CameraControllerWrap.__Register;
    static Action<IntPtr> CameraParam_WrapRegFunc = CameraParamWrap.__Register;
    static Action<IntPtr> DataCenter_WrapRegFunc = DataCenterWrap.__Register;
    static Action<IntPtr> DataMonitor_WrapRegFunc = DataMonitorWrap.__Register;
    static Action<IntPtr> EntranceScene_WrapRegFunc = EntranceSceneWrap.__Register;
    static Action<IntPtr> FireRangeBoxTrigger_WrapRegFunc = FireRangeBoxTriggerWrap.__Register;
    static Action<IntPtr> UnityEngineAINavMesh_WrapRegFunc = UnityEngineAINavMeshWrap.__Register;
    static Action<IntPtr> UnityEngineAINavMeshAgent_WrapRegFunc = UnityEngineAINavMeshAgentWrap.__Register;
    static Action<IntPtr> UnityEngineAINavMeshObstacle_WrapRegFunc = UnityEngineAINavMeshObstacleWrap.__Register;
    static Action<IntPtr> UnityEngineAINavMeshPath_WrapRegFunc = UnityEngineAINavMeshPathWrap.__Register;
    static Action<IntPtr> UnityEngineAIOffMeshLink_WrapRegFunc = UnityEngineAIOffMeshLinkWrap.__Register;
    static Action<IntPtr> UnityEngineAnimator_WrapRegFunc = UnityEngineAnimatorWrap.__Register;
    static Action<IntPtr> UnityEngineAnimatorStateInfo_WrapRegFunc = UnityEngineAnimatorStateInfoWrap.__Register;
    static Action<IntPtr> UnityEngineAnimatorOverrideController_WrapRegFunc = UnityEngineAnimatorOverrideControllerWrap.__Register;
    static Action<IntPtr> UnityEngineAnimatorCullingMode_WrapRegFunc = UnityEngineAnimatorCullingModeWrap.__Register;
    static Action<IntPtr> UnityEngineAnimation_WrapRegFunc = UnityEngineAnimationWrap.__Register;
    static Action<IntPtr> UnityEngineAnimationClip_WrapRegFunc = UnityEngineAnimationClipWrap.__Register;
    static Action<IntPtr> UnityEngineAnimationCurve_WrapRegFunc = UnityEngineAnimationCurveWrap.__Register;
    static Action<IntPtr> UnityEngineAnimationState_WrapRegFunc = UnityEngineAnimationStateWrap.__Register;
    static Action<IntPtr> UnityEngineApplication_WrapRegFunc = UnityEngineApplicationWrap.__Register;
    static Action<IntPtr> UnityEngineAndroidJavaClass_WrapRegFunc = UnityEngineAndroidJavaClassWrap.__Register;
    static Action<IntPtr> UnityEngineAndroidJavaObject_WrapRegFunc = UnityEngineAndroidJavaObjectWrap.__Register;
    static Action<IntPtr> UnityEngineAssetBundle_WrapRegFunc = UnityEngineAssetBundleWrap.__Register;
    static Action<IntPtr> UnityEngineAssetBundleManifest_WrapRegFunc = UnityEngineAssetBundleManifestWrap.__Register;
    static Action<IntPtr> UnityEngineAudioClip_WrapRegFunc = UnityEngineAudioClipWrap.__Register;
    static Action<IntPtr> UnityEngineAvatar_WrapRegFunc = UnityEngineAvatarWrap.__Register;
    static Action<IntPtr> UnityEngineBehaviour_WrapRegFunc = UnityEngineBehaviourWrap.__Register;
    static Action<IntPtr> UnityEngineBounds_WrapRegFunc = UnityEngineBoundsWrap.__Register;
    static Action<IntPtr> UnityEngineBoxCollider_WrapRegFunc = UnityEngineBoxColliderWrap.__Register;
    static Action<IntPtr> UnityEngineCamera_WrapRegFunc = UnityEngineCameraWrap.__Register;
    static Action<IntPtr> UnityEngineCanvas_WrapRegFunc = UnityEngineCanvasWrap.__Register;
    static Action<IntPtr> UnityEngineCanvasGroup_WrapRegFunc = UnityEngineCanvasGroupWrap.__Register;
    static Action<IntPtr> UnityEngineCanvasRenderer_WrapRegFunc = UnityEngineCanvasRendererWrap.__Register;
    static Action<IntPtr> UnityEngineColor_WrapRegFunc = UnityEngineColorWrap.__Register;
    static Action<IntPtr> UnityEngineColor32_WrapRegFunc = UnityEngineColor32Wrap.__Register;
    static Action<IntPtr> UnityEngineComponent_WrapRegFunc = UnityEngineComponentWrap.__Register;
    static Action<IntPtr> UnityEngineCoroutine_WrapRegFunc = UnityEngineCoroutineWrap.__Register;
    static Action<IntPtr> UnityEngineDebug_WrapRegFunc = UnityEngineDebugWrap.__Register;
    static Action<IntPtr> UnityEngineEvent_WrapRegFunc = UnityEngineEventWrap.__Register;
    static Action<IntPtr> UnityEngineEventsUnityEvent_WrapRegFunc = UnityEngineEventsUnityEventWrap.__Register;
    static Action<IntPtr> UnityEngineEventSystemsEventSystem_WrapRegFunc = UnityEngineEventSystemsEventSystemWrap.__Register;
    static Action<IntPtr> UnityEngineEventType_WrapRegFunc = UnityEngineEventTypeWrap.__Register;
    static Action<IntPtr> UnityEngineGameObject_WrapRegFunc = UnityEngineGameObjectWrap.__Register;
    static Action<IntPtr> UnityEngineGraphics_WrapRegFunc = UnityEngineGraphicsWrap.__Register;
    static Action<IntPtr> UnityEngineJsonUtility_WrapRegFunc = UnityEngineJsonUtilityWrap.__Register;
    static Action<IntPtr> UnityEngineKeyCode_WrapRegFunc = UnityEngineKeyCodeWrap.__Register;
    static Action<IntPtr> UnityEngineKeyframe_WrapRegFunc = UnityEngineKeyframeWrap.__Register;
    static Action<IntPtr> UnityEngineLight_WrapRegFunc = UnityEngineLightWrap.__Register;
    static Action<IntPtr> UnityEngineLightmapData_WrapRegFunc = UnityEngineLightmapDataWrap.__Register;
    static Action<IntPtr> UnityEngineLOD_WrapRegFunc = UnityEngineLODWrap.__Register;
    static Action<IntPtr> UnityEngineLODGroup_WrapRegFunc = UnityEngineLODGroupWrap.__Register;
    static Action<IntPtr> UnityEngineMaterial_WrapRegFunc = UnityEngineMaterialWrap.__Register;
    static Action<IntPtr> UnityEngineMathf_WrapRegFunc = UnityEngineMathfWrap.__Register;
    static Action<IntPtr> UnityEngineMesh_WrapRegFunc = UnityEngineMeshWrap.__Register;
    static Action<IntPtr> UnityEngineMeshCollider_WrapRegFunc = UnityEngineMeshColliderWrap.__Register;
    static Action<IntPtr> UnityEngineMeshFilter_WrapRegFunc = UnityEngineMeshFilterWrap.__Register;
    static Action<IntPtr> UnityEngineMeshRenderer_WrapRegFunc = UnityEngineMeshRendererWrap.__Register;
    static Action<IntPtr> UnityEngineMonoBehaviour_WrapRegFunc = UnityEngineMonoBehaviourWrap.__Register;
    static Action<IntPtr> UnityEngineObject_WrapRegFunc = UnityEngineObjectWrap.__Register;
    static Action<IntPtr> UnityEngineParticleSystem_WrapRegFunc = UnityEngineParticleSystemWrap.__Register;
    static Action<IntPtr> UnityEnginePlayerPrefs_WrapRegFunc = UnityEnginePlayerPrefsWrap.__Register;
    static Action<IntPtr> Profile_WrapRegFunc = ProfileWrap.__Register;
    static Action<IntPtr> UnityEngineQualitySettings_WrapRegFunc = UnityEngineQualitySettingsWrap.__Register;
    static Action<IntPtr> UnityEngineQuaternion_WrapRegFunc = UnityEngineQuaternionWrap.__Register;
    static Action<IntPtr> UnityEngineRandom_WrapRegFunc = UnityEngineRandomWrap.__Register;
    static Action<IntPtr> UnityEngineRay_WrapRegFunc = UnityEngineRayWrap.__Register;
    static Action<IntPtr> UnityEngineRay2D_WrapRegFunc = UnityEngineRay2DWrap.__Register;
    static Action<IntPtr> UnityEngineRaycastHit_WrapRegFunc = UnityEngineRaycastHitWrap.__Register;
    static Action<IntPtr> UnityEngineRect_WrapRegFunc = UnityEngineRectWrap.__Register;
    static Action<IntPtr> UnityEngineRectTransform_WrapRegFunc = UnityEngineRectTransformWrap.__Register;
    static Action<IntPtr> UnityEngineRenderer_WrapRegFunc = UnityEngineRendererWrap.__Register;
    static Action<IntPtr> UnityEngineRenderSettings_WrapRegFunc = UnityEngineRenderSettingsWrap.__Register;
    static Action<IntPtr> UnityEngineRenderTexture_WrapRegFunc = UnityEngineRenderTextureWrap.__Register;
    static Action<IntPtr> UnityEngineRenderTextureFormat_WrapRegFunc = UnityEngineRenderTextureFormatWrap.__Register;
    static Action<IntPtr> UnityEngineResolution_WrapRegFunc = UnityEngineResolutionWrap.__Register;
    static Action<IntPtr> UnityEngineResources_WrapRegFunc = UnityEngineResourcesWrap.__Register;
    static Action<IntPtr> UnityEngineRigidbody_WrapRegFunc = UnityEngineRigidbodyWrap.__Register;
    static Action<IntPtr> UnityEngineRuntimeAnimatorController_WrapRegFunc = UnityEngineRuntimeAnimatorControllerWrap.__Register;
    static Action<IntPtr> UnityEngineScreen_WrapRegFunc = UnityEngineScreenWrap.__Register;
    static Action<IntPtr> UnityEngineScriptableObject_WrapRegFunc = UnityEngineScriptableObjectWrap.__Register;
    static Action<IntPtr> UnityEngineShader_WrapRegFunc = UnityEngineShaderWrap.__Register;
    static Action<IntPtr> UnityEngineSpace_WrapRegFunc = UnityEngineSpaceWrap.__Register;
    static Action<IntPtr> UnityEngineSprite_WrapRegFunc = UnityEngineSpriteWrap.__Register;
    static Action<IntPtr> UnityEngineSpriteRenderer_WrapRegFunc = UnityEngineSpriteRendererWrap.__Register;
    static Action<IntPtr> UnityEngineSystemInfo_WrapRegFunc = UnityEngineSystemInfoWrap.__Register;
    static Action<IntPtr> UnityEngineSkinnedMeshRenderer_WrapRegFunc = UnityEngineSkinnedMeshRendererWrap.__Register;
    static Action<IntPtr> UnityEngineTextAsset_WrapRegFunc = UnityEngineTextAssetWrap.__Register;
    static Action<IntPtr> UnityEngineTextMesh_WrapRegFunc = UnityEngineTextMeshWrap.__Register;
    static Action<IntPtr> UnityEngineTexture_WrapRegFunc = UnityEngineTextureWrap.__Register;
    static Action<IntPtr> UnityEngineTexture2D_WrapRegFunc = UnityEngineTexture2DWrap.__Register;
    static Action<IntPtr> UnityEngineTime_WrapRegFunc = UnityEngineTimeWrap.__Register;
    static Action<IntPtr> UnityEngineTouch_WrapRegFunc = UnityEngineTouchWrap.__Register;
    static Action<IntPtr> UnityEngineTouchPhase_WrapRegFunc = UnityEngineTouchPhaseWrap.__Register;
    static Action<IntPtr> UnityEngineTransform_WrapRegFunc = UnityEngineTransformWrap.__Register;
    static Action<IntPtr> UnityEngineUIContentSizeFitter_WrapRegFunc = UnityEngineUIContentSizeFitterWrap.__Register;
    static Action<IntPtr> UnityEngineUIDropdown_WrapRegFunc = UnityEngineUIDropdownWrap.__Register;
    static Action<IntPtr> UnityEngineUIGraphic_WrapRegFunc = UnityEngineUIGraphicWrap.__Register;
    static Action<IntPtr> UnityEngineUIGridLayoutGroup_WrapRegFunc = UnityEngineUIGridLayoutGroupWrap.__Register;
    static Action<IntPtr> UnityEngineUIGraphicRaycaster_WrapRegFunc = UnityEngineUIGraphicRaycasterWrap.__Register;
    static Action<IntPtr> UnityEngineUIHorizontalLayoutGroup_WrapRegFunc = UnityEngineUIHorizontalLayoutGroupWrap.__Register;
    static Action<IntPtr> UnityEngineUILayoutGroup_WrapRegFunc = UnityEngineUILayoutGroupWrap.__Register;
    static Action<IntPtr> UnityEngineUIMaskableGraphic_WrapRegFunc = UnityEngineUIMaskableGraphicWrap.__Register;
    static Action<IntPtr> UnityEngineUIMask_WrapRegFunc = UnityEngineUIMaskWrap.__Register;
    static Action<IntPtr> UnityEngineUIImage_WrapRegFunc = UnityEngineUIImageWrap.__Register;
    static Action<IntPtr> UnityEngineUIInputField_WrapRegFunc = UnityEngineUIInputFieldWrap.__Register;
    static Action<IntPtr> UnityEngineUIInputFieldContentType_WrapRegFunc = UnityEngineUIInputFieldContentTypeWrap.__Register;
    static Action<IntPtr> UnityEngineUIInputFieldInputType_WrapRegFunc = UnityEngineUIInputFieldInputTypeWrap.__Register;
    static Action<IntPtr> UnityEngineUIInputFieldOnChangeEvent_WrapRegFunc = UnityEngineUIInputFieldOnChangeEventWrap.__Register;
    static Action<IntPtr> UnityEngineUIInputFieldSubmitEvent_WrapRegFunc = UnityEngineUIInputFieldSubmitEventWrap.__Register;
    static Action<IntPtr> UnityEngineUIRawImage_WrapRegFunc = UnityEngineUIRawImageWrap.__Register;
    static Action<IntPtr> UnityEngineUISlider_WrapRegFunc = UnityEngineUISliderWrap.__Register;
    static Action<IntPtr> UnityEngineUIScrollRect_WrapRegFunc = UnityEngineUIScrollRectWrap.__Register;
    static Action<IntPtr> UnityEngineUIScrollbar_WrapRegFunc = UnityEngineUIScrollbarWrap.__Register;
    static Action<IntPtr> UnityEngineUISelectable_WrapRegFunc = UnityEngineUISelectableWrap.__Register;
    static Action<IntPtr> UnityEngineUIToggle_WrapRegFunc = UnityEngineUIToggleWrap.__Register;
    static Action<IntPtr> UnityEngineUIToggleGroup_WrapRegFunc = UnityEngineUIToggleGroupWrap.__Register;
    static Action<IntPtr> UnityEngineUIText_WrapRegFunc = UnityEngineUITextWrap.__Register;
    static Action<IntPtr> UnityEngineUIVerticalLayoutGroup_WrapRegFunc = UnityEngineUIVerticalLayoutGroupWrap.__Register;
    static Action<IntPtr> UnityEngineVector2_WrapRegFunc = UnityEngineVector2Wrap.__Register;
    static Action<IntPtr> UnityEngineVector3_WrapRegFunc = UnityEngineVector3Wrap.__Register;
    static Action<IntPtr> UnityEngineVector4_WrapRegFunc = UnityEngineVector4Wrap.__Register;
    static Action<IntPtr> UnityEngineWaitForEndOfFrame_WrapRegFunc = UnityEngineWaitForEndOfFrameWrap.__Register;
    static Action<IntPtr> UnityEngineWaitForFixedUpdate_WrapRegFunc = UnityEngineWaitForFixedUpdateWrap.__Register;
    static Action<IntPtr> UnityEngineWaitForSeconds_WrapRegFunc = UnityEngineWaitForSecondsWrap.__Register;
    static Action<IntPtr> UnityEngineWWW_WrapRegFunc = UnityEngineWWWWrap.__Register;
    static Action<IntPtr> SystemObject_WrapRegFunc = SystemObjectWrap.__Register;
    static Action<IntPtr> SystemCollectionsIEnumerator_WrapRegFunc = SystemCollectionsIEnumeratorWrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_SystemInt32_WrapRegFunc = SystemCollectionsGenericList_1_SystemInt32_Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_SystemUInt64_WrapRegFunc = SystemCollectionsGenericList_1_SystemUInt64_Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_SystemSingle___WrapRegFunc = SystemCollectionsGenericList_1_SystemSingle___Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_SystemString_WrapRegFunc = SystemCollectionsGenericList_1_SystemString_Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_UnityEngineTransform_WrapRegFunc = SystemCollectionsGenericList_1_UnityEngineTransform_Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_UnityEngineGameObject_WrapRegFunc = SystemCollectionsGenericList_1_UnityEngineGameObject_Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_UnityEngineVector3_WrapRegFunc = SystemCollectionsGenericList_1_UnityEngineVector3_Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_Role_WrapRegFunc = SystemCollectionsGenericList_1_Role_Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_Player_WrapRegFunc = SystemCollectionsGenericList_1_Player_Wrap.__Register;
    static Action<IntPtr> SystemCollectionsGenericList_1_IRoleLogic_WrapRegFunc = SystemCollectionsGenericList_1_IRoleLogic_Wrap.__Register;
    static Action<IntPtr> StoryJumpTrigger_WrapRegFunc = StoryJumpTriggerWrap.__Register;
    static Action<IntPtr> StoryTrigger_WrapRegFunc = StoryTriggerWrap.__Register;
    static Action<IntPtr> LogLevel_WrapRegFunc = LogLevelWrap.__Register;
    static Action<IntPtr> Log_WrapRegFunc = LogWrap.__Register;
    static Action<IntPtr> UnityConsole_WrapRegFunc = UnityConsoleWrap.__Register;
    static Action<IntPtr> ColorType_WrapRegFunc = ColorTypeWrap.__Register;
    static Action<IntPtr> CommandType_WrapRegFunc = CommandTypeWrap.__Register;
    static Action<IntPtr> Global_WrapRegFunc = GlobalWrap.__Register;
    static Action<IntPtr> GlobalEvent_WrapRegFunc = GlobalEventWrap.__Register;
    static Action<IntPtr> ModuleType_WrapRegFunc = ModuleTypeWrap.__Register;
    static Action<IntPtr> SceneType_WrapRegFunc = SceneTypeWrap.__Register;
    static Action<IntPtr> ServerVar_WrapRegFunc = ServerVarWrap.__Register;
    static Action<IntPtr> LuaLoader_WrapRegFunc = LuaLoaderWrap.__Register;
    static Action<IntPtr> AnimationCameraManager_WrapRegFunc = AnimationCameraManagerWrap.__Register;
    static Action<IntPtr> AssetLoader_WrapRegFunc = AssetLoaderWrap.__Register;
    static Action<IntPtr> AudioManager_WrapRegFunc = AudioManagerWrap.__Register;
    static Action<IntPtr> BubbleManager_WrapRegFunc = BubbleManagerWrap.__Register;
    static Action<IntPtr> CameraPlanParam_WrapRegFunc = CameraPlanParamWrap.__Register;
    static Action<IntPtr> CameraManager_WrapRegFunc = CameraManagerWrap.__Register;
    static Action<IntPtr> ConnectionManager_WrapRegFunc = ConnectionManagerWrap.__Register;
    static Action<IntPtr> EffectManager_WrapRegFunc = EffectManagerWrap.__Register;
    static Action<IntPtr> EventManager_WrapRegFunc = EventManagerWrap.__Register;
    static Action<IntPtr> QualityLevel_WrapRegFunc = QualityLevelWrap.__Register;
    static Action<IntPtr> LayerManager_WrapRegFunc = LayerManagerWrap.__Register;
    static Action<IntPtr> MarryAnimationManager_WrapRegFunc = MarryAnimationManagerWrap.__Register;
    static Action<IntPtr> ModuleManager_WrapRegFunc = ModuleManagerWrap.__Register;
    static Action<IntPtr> PoolManager_WrapRegFunc = PoolManagerWrap.__Register;
    static Action<IntPtr> PreloadType_WrapRegFunc = PreloadTypeWrap.__Register;
    static Action<IntPtr> PreloadManager_WrapRegFunc = PreloadManagerWrap.__Register;
    static Action<IntPtr> AbstractResourceLoader_WrapRegFunc = AbstractResourceLoaderWrap.__Register;
    static Action<IntPtr> AssetBundleLoader_WrapRegFunc = AssetBundleLoaderWrap.__Register;
    static Action<IntPtr> AssetFileLoader_WrapRegFunc = AssetFileLoaderWrap.__Register;
    static Action<IntPtr> EngineAndroidPlugin_WrapRegFunc = EngineAndroidPluginWrap.__Register;
    static Action<IntPtr> OriginLoaderParam_WrapRegFunc = OriginLoaderParamWrap.__Register;
    static Action<IntPtr> OriginLoader_WrapRegFunc = OriginLoaderWrap.__Register;
    static Action<IntPtr> ResourceManager_WrapRegFunc = ResourceManagerWrap.__Register;
    static Action<IntPtr> WWWLoader_WrapRegFunc = WWWLoaderWrap.__Register;
    static Action<IntPtr> RoleManager_WrapRegFunc = RoleManagerWrap.__Register;
    static Action<IntPtr> TimeManager_WrapRegFunc = TimeManagerWrap.__Register;
    static Action<IntPtr> UIManager_WrapRegFunc = UIManagerWrap.__Register;
    static Action<IntPtr> VoiceManager_WrapRegFunc = VoiceManagerWrap.__Register;
    static Action<IntPtr> GameModule_WrapRegFunc = GameModuleWrap.__Register;
    static Action<IntPtr> LoadingModule_WrapRegFunc = LoadingModuleWrap.__Register;
    static Action<IntPtr> LoginModule_WrapRegFunc = LoginModuleWrap.__Register;
    static Action<IntPtr> MainModule_WrapRegFunc = MainModuleWrap.__Register;
    static Action<IntPtr> ReLoginModule_WrapRegFunc = ReLoginModuleWrap.__Register;
    static Action<IntPtr> ProtocolUtil_WrapRegFunc = ProtocolUtilWrap.__Register;
    static Action<IntPtr> SocketConnection_WrapRegFunc = SocketConnectionWrap.__Register;
    static Action<IntPtr> SummonDrawLogic_WrapRegFunc = SummonDrawLogicWrap.__Register;
    static Action<IntPtr> MasterController_WrapRegFunc = MasterControllerWrap.__Register;
    static Action<IntPtr> NormalController_WrapRegFunc = NormalControllerWrap.__Register;
    static Action<IntPtr> RoleController_WrapRegFunc = RoleControllerWrap.__Register;
    static Action<IntPtr> BehaviourType_WrapRegFunc = BehaviourTypeWrap.__Register;
    static Action<IntPtr> LogicType_WrapRegFunc = LogicTypeWrap.__Register;
    static Action<IntPtr> RolePropertyType_WrapRegFunc = RolePropertyTypeWrap.__Register;
    static Action<IntPtr> PlayerPropertyType_WrapRegFunc = PlayerPropertyTypeWrap.__Register;
    static Action<IntPtr> DropPropertyType_WrapRegFunc = DropPropertyTypeWrap.__Register;
    static Action<IntPtr> RoleType_WrapRegFunc = RoleTypeWrap.__Register;
    static Action<IntPtr> StateType_WrapRegFunc = StateTypeWrap.__Register;
    static Action<IntPtr> DressRole_WrapRegFunc = DressRoleWrap.__Register;
    static Action<IntPtr> Drop_WrapRegFunc = DropWrap.__Register;
    static Action<IntPtr> Escort_WrapRegFunc = EscortWrap.__Register;
    static Action<IntPtr> Gather_WrapRegFunc = GatherWrap.__Register;
    static Action<IntPtr> AngelLogic_WrapRegFunc = AngelLogicWrap.__Register;
    static Action<IntPtr> AttackLogic_WrapRegFunc = AttackLogicWrap.__Register;
    static Action<IntPtr> CanvasBaseLogic_WrapRegFunc = CanvasBaseLogicWrap.__Register;
    static Action<IntPtr> CanvasGatherLogic_WrapRegFunc = CanvasGatherLogicWrap.__Register;
    static Action<IntPtr> CanvasMonsterLogic_WrapRegFunc = CanvasMonsterLogicWrap.__Register;
    static Action<IntPtr> CanvasNormalLogic_WrapRegFunc = CanvasNormalLogicWrap.__Register;
    static Action<IntPtr> CanvasNpcLogic_WrapRegFunc = CanvasNpcLogicWrap.__Register;
    static Action<IntPtr> CanvasPlayerLogic_WrapRegFunc = CanvasPlayerLogicWrap.__Register;
    static Action<IntPtr> CanvasUIRoleLogic_WrapRegFunc = CanvasUIRoleLogicWrap.__Register;
    static Action<IntPtr> CloakLogic_WrapRegFunc = CloakLogicWrap.__Register;
    static Action<IntPtr> FollowLogic_WrapRegFunc = FollowLogicWrap.__Register;
    static Action<IntPtr> HangLogic_WrapRegFunc = HangLogicWrap.__Register;
    static Action<IntPtr> LeapLogic_WrapRegFunc = LeapLogicWrap.__Register;
    static Action<IntPtr> LuaRoleLogic_WrapRegFunc = LuaRoleLogicWrap.__Register;
    static Action<IntPtr> MasterMoveLogic_WrapRegFunc = MasterMoveLogicWrap.__Register;
    static Action<IntPtr> AttackMode_WrapRegFunc = AttackModeWrap.__Register;
    static Action<IntPtr> MasterSkillLogic_WrapRegFunc = MasterSkillLogicWrap.__Register;
    static Action<IntPtr> MountActionType_WrapRegFunc = MountActionTypeWrap.__Register;
    static Action<IntPtr> MountLogic_WrapRegFunc = MountLogicWrap.__Register;
    static Action<IntPtr> MoveLogic_WrapRegFunc = MoveLogicWrap.__Register;
    static Action<IntPtr> PartnerClockLogic_WrapRegFunc = PartnerClockLogicWrap.__Register;
    static Action<IntPtr> PartnerMountLogic_WrapRegFunc = PartnerMountLogicWrap.__Register;
    static Action<IntPtr> PartnerTalismanLogic_WrapRegFunc = PartnerTalismanLogicWrap.__Register;
    static Action<IntPtr> PartnerWeaponLogic_WrapRegFunc = PartnerWeaponLogicWrap.__Register;
    static Action<IntPtr> PartnerWingLogic_WrapRegFunc = PartnerWingLogicWrap.__Register;
    static Action<IntPtr> PartnerAttackLogic_WrapRegFunc = PartnerAttackLogicWrap.__Register;
    static Action<IntPtr> PlayerSkillLogic_WrapRegFunc = PlayerSkillLogicWrap.__Register;
    static Action<IntPtr> RoleLogic_WrapRegFunc = RoleLogicWrap.__Register;
    static Action<IntPtr> SkillLogic_WrapRegFunc = SkillLogicWrap.__Register;
    static Action<IntPtr> TalismanLogic_WrapRegFunc = TalismanLogicWrap.__Register;
    static Action<IntPtr> WeaponLogic_WrapRegFunc = WeaponLogicWrap.__Register;
    static Action<IntPtr> WingLogic_WrapRegFunc = WingLogicWrap.__Register;
    static Action<IntPtr> Master_WrapRegFunc = MasterWrap.__Register;
    static Action<IntPtr> Monster_WrapRegFunc = MonsterWrap.__Register;
    static Action<IntPtr> Npc_WrapRegFunc = NpcWrap.__Register;
    static Action<IntPtr> Partner_WrapRegFunc = PartnerWrap.__Register;
    static Action<IntPtr> Pet_WrapRegFunc = PetWrap.__Register;
    static Action<IntPtr> Player_WrapRegFunc = PlayerWrap.__Register;
    static Action<IntPtr> Robot_WrapRegFunc = RobotWrap.__Register;
    static Action<IntPtr> Role_WrapRegFunc = RoleWrap.__Register;
    static Action<IntPtr> Teleporter_WrapRegFunc = TeleporterWrap.__Register;
    static Action<IntPtr> UIAnimatorRole_WrapRegFunc = UIAnimatorRoleWrap.__Register;
    static Action<IntPtr> UIRole_WrapRegFunc = UIRoleWrap.__Register;
    static Action<IntPtr> UISkillRole_WrapRegFunc = UISkillRoleWrap.__Register;
    static Action<IntPtr> SDKInterface_WrapRegFunc = SDKInterfaceWrap.__Register;
    static Action<IntPtr> SDKParam_WrapRegFunc = SDKParamWrap.__Register;
    static Action<IntPtr> SDKPayParam_WrapRegFunc = SDKPayParamWrap.__Register;
    static Action<IntPtr> SDKPlatformType_WrapRegFunc = SDKPlatformTypeWrap.__Register;
    static Action<IntPtr> SDKSubmitRoleType_WrapRegFunc = SDKSubmitRoleTypeWrap.__Register;
    static Action<IntPtr> SDKPlatform_WrapRegFunc = SDKPlatformWrap.__Register;
    static Action<IntPtr> Story_WrapRegFunc = StoryWrap.__Register;
    static Action<IntPtr> BossHpStruct_WrapRegFunc = BossHpStructWrap.__Register;
    static Action<IntPtr> CommandStruct_WrapRegFunc = CommandStructWrap.__Register;
    static Action<IntPtr> DressRoleStruct_WrapRegFunc = DressRoleStructWrap.__Register;
    static Action<IntPtr> PlayerStruct_WrapRegFunc = PlayerStructWrap.__Register;
    static Action<IntPtr> RoleStruct_WrapRegFunc = RoleStructWrap.__Register;
    static Action<IntPtr> TextAnimationStruct_WrapRegFunc = TextAnimationStructWrap.__Register;
    static Action<IntPtr> ETCInput_WrapRegFunc = ETCInputWrap.__Register;
    static Action<IntPtr> FancyScrollViewExample05Scene_WrapRegFunc = FancyScrollViewExample05SceneWrap.__Register;
    static Action<IntPtr> FancyScrollViewExample05ScrollView_WrapRegFunc = FancyScrollViewExample05ScrollViewWrap.__Register;
    static Action<IntPtr> RichText_WrapRegFunc = RichTextWrap.__Register;
    static Action<IntPtr> UGUIUITweenerBase_WrapRegFunc = UGUIUITweenerBaseWrap.__Register;
    static Action<IntPtr> UGUIUITweenerBaseMethod_WrapRegFunc = UGUIUITweenerBaseMethodWrap.__Register;
    static Action<IntPtr> UGUIUITweenerBaseStyle_WrapRegFunc = UGUIUITweenerBaseStyleWrap.__Register;
    static Action<IntPtr> UGUIUITweenBezier_WrapRegFunc = UGUIUITweenBezierWrap.__Register;
    static Action<IntPtr> UGUIUITweenPosition_WrapRegFunc = UGUIUITweenPositionWrap.__Register;
    static Action<IntPtr> UGUIUITweenScale_WrapRegFunc = UGUIUITweenScaleWrap.__Register;
    static Action<IntPtr> AlertSimpleStruct_WrapRegFunc = AlertSimpleStructWrap.__Register;
    static Action<IntPtr> AlertSimplePanel_WrapRegFunc = AlertSimplePanelWrap.__Register;
    static Action<IntPtr> ContentImmediate_WrapRegFunc = ContentImmediateWrap.__Register;
    static Action<IntPtr> UIBase_WrapRegFunc = UIBaseWrap.__Register;
    static Action<IntPtr> UIButtonEvent_WrapRegFunc = UIButtonEventWrap.__Register;
    static Action<IntPtr> UIButton_WrapRegFunc = UIButtonWrap.__Register;
    static Action<IntPtr> UIPanel_WrapRegFunc = UIPanelWrap.__Register;
    static Action<IntPtr> DropdownList_WrapRegFunc = DropdownListWrap.__Register;
    static Action<IntPtr> HotfixPanel_WrapRegFunc = HotfixPanelWrap.__Register;
    static Action<IntPtr> InputField2_WrapRegFunc = InputField2Wrap.__Register;
    static Action<IntPtr> LoopScrollView_WrapRegFunc = LoopScrollViewWrap.__Register;
    static Action<IntPtr> ParticleMask_WrapRegFunc = ParticleMaskWrap.__Register;
    static Action<IntPtr> RaycastPassEvent_WrapRegFunc = RaycastPassEventWrap.__Register;
    static Action<IntPtr> RotationToSnap_WrapRegFunc = RotationToSnapWrap.__Register;
    static Action<IntPtr> ScrollRectSnapToCenter_WrapRegFunc = ScrollRectSnapToCenterWrap.__Register;
    static Action<IntPtr> ScrollRectSnapToCenterWithVertical_WrapRegFunc = ScrollRectSnapToCenterWithVerticalWrap.__Register;
    static Action<IntPtr> ScrollRectWithDragEvent_WrapRegFunc = ScrollRectWithDragEventWrap.__Register;
    static Action<IntPtr> SliderWithBossHp_WrapRegFunc = SliderWithBossHpWrap.__Register;
    static Action<IntPtr> TestRebate_WrapRegFunc = TestRebateWrap.__Register;
    static Action<IntPtr> TextAnimationPanel_WrapRegFunc = TextAnimationPanelWrap.__Register;
    static Action<IntPtr> BindingUtil_WrapRegFunc = BindingUtilWrap.__Register;
    static Action<IntPtr> BlockWordUtil_WrapRegFunc = BlockWordUtilWrap.__Register;
    static Action<IntPtr> YinYangChineseCalendarException_WrapRegFunc = YinYangChineseCalendarExceptionWrap.__Register;
    static Action<IntPtr> YinYangChineseCalendar_WrapRegFunc = YinYangChineseCalendarWrap.__Register;
    static Action<IntPtr> ConfigUtil_WrapRegFunc = ConfigUtilWrap.__Register;
    static Action<IntPtr> CooldownUtil_WrapRegFunc = CooldownUtilWrap.__Register;
    static Action<IntPtr> FashionRotation_WrapRegFunc = FashionRotationWrap.__Register;
    static Action<IntPtr> GameCommand_WrapRegFunc = GameCommandWrap.__Register;
    static Action<IntPtr> GraphUtil_WrapRegFunc = GraphUtilWrap.__Register;
    static Action<IntPtr> HttpUtil_WrapRegFunc = HttpUtilWrap.__Register;
    static Action<IntPtr> LanguageUtil_WrapRegFunc = LanguageUtilWrap.__Register;
    static Action<IntPtr> MapUtil_WrapRegFunc = MapUtilWrap.__Register;
    static Action<IntPtr> MathU_WrapRegFunc = MathUWrap.__Register;
    static Action<IntPtr> Axle_WrapRegFunc = AxleWrap.__Register;
    static Action<IntPtr> Matrix4x4Util_WrapRegFunc = Matrix4x4UtilWrap.__Register;
    static Action<IntPtr> ModelRotation_WrapRegFunc = ModelRotationWrap.__Register;
    static Action<IntPtr> ObjectUtil_WrapRegFunc = ObjectUtilWrap.__Register;
    static Action<IntPtr> ParticleUtil_WrapRegFunc = ParticleUtilWrap.__Register;
    static Action<IntPtr> PhotoUtil_WrapRegFunc = PhotoUtilWrap.__Register;
    static Action<IntPtr> QualityUtil_WrapRegFunc = QualityUtilWrap.__Register;
    static Action<IntPtr> RenderTextureUtil_WrapRegFunc = RenderTextureUtilWrap.__Register;
    static Action<IntPtr> RoleUtil_WrapRegFunc = RoleUtilWrap.__Register;
    static Action<IntPtr> SpriteUtil_WrapRegFunc = SpriteUtilWrap.__Register;
    static Action<IntPtr> StringUtil_WrapRegFunc = StringUtilWrap.__Register;
    static Action<IntPtr> TextAnimationUtil_WrapRegFunc = TextAnimationUtilWrap.__Register;
    static Action<IntPtr> Util_WrapRegFunc = UtilWrap.__Register;
    static Action<IntPtr> WaterWaveEffect_WrapRegFunc = WaterWaveEffectWrap.__Register;
    static Action<IntPtr> ZipUtil_WrapRegFunc = ZipUtilWrap.__Register;
    

    static XLua_Gen_Initer_Register__()
    {
        LuaEnv.AddIniter((luaenv, translator) => 
        {
            
                
            translator.DelayWrapLoader(typeof(LookAt), LookAt_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ActionType), ActionType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(EditorConfig), EditorConfig_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(GuadianType), GuadianType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LoadingLogLevel), LoadingLogLevel_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ResourcePathType), ResourcePathType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ResourceQuality), ResourceQuality_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ResourcePathPriorityType), ResourcePathPriorityType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LoadFileType), LoadFileType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LoaderMode), LoaderMode_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LoaderLocation), LoaderLocation_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Extensions), Extensions_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PostProcessingProfileHolder), PostProcessingProfileHolder_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ActionEndStateBehaviour), ActionEndStateBehaviour_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ActionEnterStateBehaviour), ActionEnterStateBehaviour_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(IdleStateBehaviour), IdleStateBehaviour_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RoleActionExitStateBehaviour), RoleActionExitStateBehaviour_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CallType), CallType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ReflectionUtil), ReflectionUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ResourceUtil), ResourceUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(BoxTrigger), BoxTrigger_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(BuildingTowerPoint), BuildingTowerPoint_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CSharpExtentions), CSharpExtentions_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CameraType), CameraType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CameraController), CameraController_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CameraParam), CameraParam_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(DataCenter), DataCenter_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(DataMonitor), DataMonitor_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(EntranceScene), EntranceScene_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(FireRangeBoxTrigger), FireRangeBoxTrigger_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AI.NavMesh), UnityEngineAINavMesh_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AI.NavMeshAgent), UnityEngineAINavMeshAgent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AI.NavMeshObstacle), UnityEngineAINavMeshObstacle_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AI.NavMeshPath), UnityEngineAINavMeshPath_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AI.OffMeshLink), UnityEngineAIOffMeshLink_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Animator), UnityEngineAnimator_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AnimatorStateInfo), UnityEngineAnimatorStateInfo_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AnimatorOverrideController), UnityEngineAnimatorOverrideController_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AnimatorCullingMode), UnityEngineAnimatorCullingMode_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Animation), UnityEngineAnimation_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AnimationClip), UnityEngineAnimationClip_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AnimationCurve), UnityEngineAnimationCurve_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AnimationState), UnityEngineAnimationState_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Application), UnityEngineApplication_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AndroidJavaClass), UnityEngineAndroidJavaClass_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AndroidJavaObject), UnityEngineAndroidJavaObject_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AssetBundle), UnityEngineAssetBundle_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AssetBundleManifest), UnityEngineAssetBundleManifest_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.AudioClip), UnityEngineAudioClip_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Avatar), UnityEngineAvatar_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Behaviour), UnityEngineBehaviour_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Bounds), UnityEngineBounds_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.BoxCollider), UnityEngineBoxCollider_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Camera), UnityEngineCamera_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Canvas), UnityEngineCanvas_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.CanvasGroup), UnityEngineCanvasGroup_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.CanvasRenderer), UnityEngineCanvasRenderer_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Color), UnityEngineColor_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Color32), UnityEngineColor32_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Component), UnityEngineComponent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Coroutine), UnityEngineCoroutine_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Debug), UnityEngineDebug_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Event), UnityEngineEvent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Events.UnityEvent), UnityEngineEventsUnityEvent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.EventSystems.EventSystem), UnityEngineEventSystemsEventSystem_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.EventType), UnityEngineEventType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.GameObject), UnityEngineGameObject_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Graphics), UnityEngineGraphics_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.JsonUtility), UnityEngineJsonUtility_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.KeyCode), UnityEngineKeyCode_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Keyframe), UnityEngineKeyframe_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Light), UnityEngineLight_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.LightmapData), UnityEngineLightmapData_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.LOD), UnityEngineLOD_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.LODGroup), UnityEngineLODGroup_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Material), UnityEngineMaterial_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Mathf), UnityEngineMathf_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Mesh), UnityEngineMesh_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.MeshCollider), UnityEngineMeshCollider_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.MeshFilter), UnityEngineMeshFilter_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.MeshRenderer), UnityEngineMeshRenderer_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.MonoBehaviour), UnityEngineMonoBehaviour_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Object), UnityEngineObject_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.ParticleSystem), UnityEngineParticleSystem_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.PlayerPrefs), UnityEnginePlayerPrefs_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Profile), Profile_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.QualitySettings), UnityEngineQualitySettings_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Quaternion), UnityEngineQuaternion_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Random), UnityEngineRandom_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Ray), UnityEngineRay_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Ray2D), UnityEngineRay2D_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.RaycastHit), UnityEngineRaycastHit_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Rect), UnityEngineRect_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.RectTransform), UnityEngineRectTransform_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Renderer), UnityEngineRenderer_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.RenderSettings), UnityEngineRenderSettings_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.RenderTexture), UnityEngineRenderTexture_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.RenderTextureFormat), UnityEngineRenderTextureFormat_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Resolution), UnityEngineResolution_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Resources), UnityEngineResources_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Rigidbody), UnityEngineRigidbody_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.RuntimeAnimatorController), UnityEngineRuntimeAnimatorController_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Screen), UnityEngineScreen_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.ScriptableObject), UnityEngineScriptableObject_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Shader), UnityEngineShader_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Space), UnityEngineSpace_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Sprite), UnityEngineSprite_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.SpriteRenderer), UnityEngineSpriteRenderer_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.SystemInfo), UnityEngineSystemInfo_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.SkinnedMeshRenderer), UnityEngineSkinnedMeshRenderer_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.TextAsset), UnityEngineTextAsset_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.TextMesh), UnityEngineTextMesh_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Texture), UnityEngineTexture_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Texture2D), UnityEngineTexture2D_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Time), UnityEngineTime_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Touch), UnityEngineTouch_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.TouchPhase), UnityEngineTouchPhase_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Transform), UnityEngineTransform_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.ContentSizeFitter), UnityEngineUIContentSizeFitter_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Dropdown), UnityEngineUIDropdown_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Graphic), UnityEngineUIGraphic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.GridLayoutGroup), UnityEngineUIGridLayoutGroup_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.GraphicRaycaster), UnityEngineUIGraphicRaycaster_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.HorizontalLayoutGroup), UnityEngineUIHorizontalLayoutGroup_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.LayoutGroup), UnityEngineUILayoutGroup_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.MaskableGraphic), UnityEngineUIMaskableGraphic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Mask), UnityEngineUIMask_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Image), UnityEngineUIImage_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.InputField), UnityEngineUIInputField_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.InputField.ContentType), UnityEngineUIInputFieldContentType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.InputField.InputType), UnityEngineUIInputFieldInputType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.InputField.OnChangeEvent), UnityEngineUIInputFieldOnChangeEvent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.InputField.SubmitEvent), UnityEngineUIInputFieldSubmitEvent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.RawImage), UnityEngineUIRawImage_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Slider), UnityEngineUISlider_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.ScrollRect), UnityEngineUIScrollRect_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Scrollbar), UnityEngineUIScrollbar_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Selectable), UnityEngineUISelectable_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Toggle), UnityEngineUIToggle_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.ToggleGroup), UnityEngineUIToggleGroup_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Text), UnityEngineUIText_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.UI.VerticalLayoutGroup), UnityEngineUIVerticalLayoutGroup_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Vector2), UnityEngineVector2_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Vector3), UnityEngineVector3_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.Vector4), UnityEngineVector4_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.WaitForEndOfFrame), UnityEngineWaitForEndOfFrame_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.WaitForFixedUpdate), UnityEngineWaitForFixedUpdate_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.WaitForSeconds), UnityEngineWaitForSeconds_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityEngine.WWW), UnityEngineWWW_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(object), SystemObject_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumerator_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<int>), SystemCollectionsGenericList_1_SystemInt32_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<ulong>), SystemCollectionsGenericList_1_SystemUInt64_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<float[]>), SystemCollectionsGenericList_1_SystemSingle___WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<string>), SystemCollectionsGenericList_1_SystemString_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<UnityEngine.Transform>), SystemCollectionsGenericList_1_UnityEngineTransform_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<UnityEngine.GameObject>), SystemCollectionsGenericList_1_UnityEngineGameObject_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<UnityEngine.Vector3>), SystemCollectionsGenericList_1_UnityEngineVector3_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<Role>), SystemCollectionsGenericList_1_Role_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<Player>), SystemCollectionsGenericList_1_Player_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(System.Collections.Generic.List<IRoleLogic>), SystemCollectionsGenericList_1_IRoleLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(StoryJumpTrigger), StoryJumpTrigger_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(StoryTrigger), StoryTrigger_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LogLevel), LogLevel_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Log), Log_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UnityConsole), UnityConsole_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ColorType), ColorType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CommandType), CommandType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Global), Global_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(GlobalEvent), GlobalEvent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ModuleType), ModuleType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SceneType), SceneType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ServerVar), ServerVar_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LuaLoader), LuaLoader_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AnimationCameraManager), AnimationCameraManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AssetLoader), AssetLoader_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AudioManager), AudioManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(BubbleManager), BubbleManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CameraPlanParam), CameraPlanParam_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CameraManager), CameraManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ConnectionManager), ConnectionManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(EffectManager), EffectManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(EventManager), EventManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(QualityLevel), QualityLevel_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LayerManager), LayerManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MarryAnimationManager), MarryAnimationManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ModuleManager), ModuleManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PoolManager), PoolManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PreloadType), PreloadType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PreloadManager), PreloadManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AbstractResourceLoader), AbstractResourceLoader_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AssetBundleLoader), AssetBundleLoader_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AssetFileLoader), AssetFileLoader_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(EngineAndroidPlugin), EngineAndroidPlugin_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(OriginLoaderParam), OriginLoaderParam_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(OriginLoader), OriginLoader_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ResourceManager), ResourceManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(WWWLoader), WWWLoader_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RoleManager), RoleManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(TimeManager), TimeManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UIManager), UIManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(VoiceManager), VoiceManager_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(GameModule), GameModule_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LoadingModule), LoadingModule_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LoginModule), LoginModule_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MainModule), MainModule_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ReLoginModule), ReLoginModule_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ProtocolUtil), ProtocolUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SocketConnection), SocketConnection_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SummonDrawLogic), SummonDrawLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MasterController), MasterController_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(NormalController), NormalController_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RoleController), RoleController_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(BehaviourType), BehaviourType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LogicType), LogicType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RolePropertyType), RolePropertyType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PlayerPropertyType), PlayerPropertyType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(DropPropertyType), DropPropertyType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RoleType), RoleType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(StateType), StateType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(DressRole), DressRole_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Drop), Drop_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Escort), Escort_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Gather), Gather_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AngelLogic), AngelLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AttackLogic), AttackLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CanvasBaseLogic), CanvasBaseLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CanvasGatherLogic), CanvasGatherLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CanvasMonsterLogic), CanvasMonsterLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CanvasNormalLogic), CanvasNormalLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CanvasNpcLogic), CanvasNpcLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CanvasPlayerLogic), CanvasPlayerLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CanvasUIRoleLogic), CanvasUIRoleLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CloakLogic), CloakLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(FollowLogic), FollowLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(HangLogic), HangLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LeapLogic), LeapLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LuaRoleLogic), LuaRoleLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MasterMoveLogic), MasterMoveLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AttackMode), AttackMode_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MasterSkillLogic), MasterSkillLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MountActionType), MountActionType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MountLogic), MountLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MoveLogic), MoveLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PartnerClockLogic), PartnerClockLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PartnerMountLogic), PartnerMountLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PartnerTalismanLogic), PartnerTalismanLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PartnerWeaponLogic), PartnerWeaponLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PartnerWingLogic), PartnerWingLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PartnerAttackLogic), PartnerAttackLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PlayerSkillLogic), PlayerSkillLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RoleLogic), RoleLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SkillLogic), SkillLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(TalismanLogic), TalismanLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(WeaponLogic), WeaponLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(WingLogic), WingLogic_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Master), Master_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Monster), Monster_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Npc), Npc_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Partner), Partner_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Pet), Pet_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Player), Player_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Robot), Robot_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Role), Role_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Teleporter), Teleporter_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UIAnimatorRole), UIAnimatorRole_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UIRole), UIRole_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UISkillRole), UISkillRole_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SDKInterface), SDKInterface_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SDKParam), SDKParam_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SDKPayParam), SDKPayParam_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SDKPlatformType), SDKPlatformType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SDKSubmitRoleType), SDKSubmitRoleType_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SDKPlatform), SDKPlatform_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Story), Story_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(BossHpStruct), BossHpStruct_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CommandStruct), CommandStruct_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(DressRoleStruct), DressRoleStruct_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PlayerStruct), PlayerStruct_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RoleStruct), RoleStruct_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(TextAnimationStruct), TextAnimationStruct_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ETCInput), ETCInput_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(FancyScrollView.Example05Scene), FancyScrollViewExample05Scene_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(FancyScrollView.Example05ScrollView), FancyScrollViewExample05ScrollView_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RichText), RichText_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UGUI.UITweenerBase), UGUIUITweenerBase_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UGUI.UITweenerBase.Method), UGUIUITweenerBaseMethod_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UGUI.UITweenerBase.Style), UGUIUITweenerBaseStyle_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UGUI.UITweenBezier), UGUIUITweenBezier_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UGUI.UITweenPosition), UGUIUITweenPosition_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UGUI.UITweenScale), UGUIUITweenScale_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AlertSimpleStruct), AlertSimpleStruct_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(AlertSimplePanel), AlertSimplePanel_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ContentImmediate), ContentImmediate_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UIBase), UIBase_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UIButtonEvent), UIButtonEvent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UIButton), UIButton_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(UIPanel), UIPanel_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(DropdownList), DropdownList_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(HotfixPanel), HotfixPanel_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(InputField2), InputField2_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LoopScrollView), LoopScrollView_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ParticleMask), ParticleMask_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RaycastPassEvent), RaycastPassEvent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RotationToSnap), RotationToSnap_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ScrollRectSnapToCenter), ScrollRectSnapToCenter_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ScrollRectSnapToCenterWithVertical), ScrollRectSnapToCenterWithVertical_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ScrollRectWithDragEvent), ScrollRectWithDragEvent_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SliderWithBossHp), SliderWithBossHp_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(TestRebate), TestRebate_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(TextAnimationPanel), TextAnimationPanel_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(BindingUtil), BindingUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(BlockWordUtil), BlockWordUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(YinYang.ChineseCalendarException), YinYangChineseCalendarException_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(YinYang.ChineseCalendar), YinYangChineseCalendar_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ConfigUtil), ConfigUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(CooldownUtil), CooldownUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(FashionRotation), FashionRotation_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(GameCommand), GameCommand_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(GraphUtil), GraphUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(HttpUtil), HttpUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(LanguageUtil), LanguageUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MapUtil), MapUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(MathU), MathU_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Axle), Axle_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Matrix4x4Util), Matrix4x4Util_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ModelRotation), ModelRotation_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ObjectUtil), ObjectUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ParticleUtil), ParticleUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(PhotoUtil), PhotoUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(QualityUtil), QualityUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RenderTextureUtil), RenderTextureUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(RoleUtil), RoleUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(SpriteUtil), SpriteUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(StringUtil), StringUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(TextAnimationUtil), TextAnimationUtil_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(Util), Util_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(WaterWaveEffect), WaterWaveEffect_WrapRegFunc);
            
                
            translator.DelayWrapLoader(typeof(ZipUtil), ZipUtil_WrapRegFunc);
            
            
            
        });
    }
    
    }
}
