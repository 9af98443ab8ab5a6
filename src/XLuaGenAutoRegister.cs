/*
 * Exposes four C# types to Lua: two animator state behaviours, the static ActionType helpers and
 * AlertSimplePanel. Each wrapper's __Register must run against a Lua state before scripts use that
 * type. It looks up the ObjectTranslator for that state, fills an instance-method table and a
 * class table, and installs the static callbacks below as the Lua entry points. At call time each
 * callback reads its arguments by stack slot, calls the C# member, pushes any result and returns
 * how many values it left for Lua. Exceptions thrown inside the callbacks' try blocks are
 * re-raised as Lua errors that carry the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for ActionEndStateBehaviour: instances get OnStateEnter and OnStateUpdate, and
    /// the class table offers a no-argument constructor plus UnderlyingSystemType.
    /// </summary>
    public class ActionEndStateBehaviourWrap 
    {
		/// <summary>
		/// Builds the object-side table first and the class-side table second, each between a Begin
		/// and End pair. The 2 passed to BeginObjectRegister equals the two RegisterFunc calls that
		/// follow, so adding or removing an instance method means changing that count as well.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			// The translator belongs to one Lua state, so looking it up by L ties the registered
			// entries to the same state whose scripts will later invoke the callbacks.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
			Utils.BeginObjectRegister(typeof(ActionEndStateBehaviour), L, translator, 0, 2, 0, 0, -1);

			// METHOD_IDX targets the instance-method table, so Lua reaches these with colon
			// syntax, as in obj:OnStateEnter(animator, info, layer), which places the object in
			// stack slot 1 ahead of the arguments.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStateEnter", _m_OnStateEnter);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStateUpdate", _m_OnStateUpdate);
			
			
			// The null arguments mean no extra indexer, newindexer or array-access functions are
			// supplied for this type.
			Utils.EndObjectRegister(typeof(ActionEndStateBehaviour), L, translator, null, null,
			    null, null, null);

		    // The 1 counts the single class-table entry, UnderlyingSystemType, with no static
		    // getters or setters. __CreateInstance is what runs when Lua calls the class table
		    // like a function.
		    Utils.BeginClassRegister(typeof(ActionEndStateBehaviour), L, __CreateInstance, 1, 0, 0);
			// Lets scripts fetch the System.Type of the class as
			// ActionEndStateBehaviour.UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ActionEndStateBehaviour));

			
            Utils.EndClassRegister(typeof(ActionEndStateBehaviour), L, translator);
		}
		
		/// <summary>
		/// The attribute lets the static method be handed to native Lua as a callback on
		/// ahead-of-time compiled platforms such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Calling the class table passes that table as the first value, so a stack depth
                // of exactly 1 means the script gave no arguments. ActionEndStateBehaviour(x) has
                // depth 2, skips this branch and ends in the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    ActionEndStateBehaviour gen_ret = new ActionEndStateBehaviour();
                    // Push wraps the new object for Lua and leaves it on the stack; returning 1
                    // tells Lua that one result is there.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception from the constructor or from Push becomes a Lua error whose
                // message is the exception's full ToString text, stack trace included.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument check above failed, so the message points at the call
            // shape rather than at a thrown exception.
            return LuaAPI.luaL_error(L, "invalid arguments to ActionEndStateBehaviour constructor!");
            
        }
        
		
        
		
        
        
        
        
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnStateEnter(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the target object that colon syntax supplied; the cast assumes the
            // script called the method on an ActionEndStateBehaviour.
            ActionEndStateBehaviour gen_to_be_invoked = (ActionEndStateBehaviour)translator.FastGetCSObj(L, 1);
            try {
                // Slots 2 to 4 hold the three Lua arguments in the order OnStateEnter declares
                // them; GetObject converts slot 2 to an Animator.
                UnityEngine.Animator _stateMachine = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
                // AnimatorStateInfo is a struct, so it is read through the out-parameter Get
                // overload rather than cast from object.
                UnityEngine.AnimatorStateInfo _stateInfo;translator.Get(L, 3, out _stateInfo);
                // xlua_tointeger converts slot 4 to the int layer index.
                int _layerIndex = LuaAPI.xlua_tointeger(L, 4);
                
                gen_to_be_invoked.OnStateEnter( _stateMachine, _stateInfo, _layerIndex );
                
                
                
                // The C# method returns void, so nothing is pushed and Lua receives zero results.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnStateUpdate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Same stack layout as _m_OnStateEnter: the object in slot 1, then the animator, the
            // state info and the layer index.
            ActionEndStateBehaviour gen_to_be_invoked = (ActionEndStateBehaviour)translator.FastGetCSObj(L, 1);
            try {
                UnityEngine.Animator _stateMachine = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
                UnityEngine.AnimatorStateInfo _stateInfo;translator.Get(L, 3, out _stateInfo);
                int _layerIndex = LuaAPI.xlua_tointeger(L, 4);
                
                // The behaviour's own OnStateUpdate receives exactly the values read from slots 2
                // to 4.
                gen_to_be_invoked.OnStateUpdate( _stateMachine, _stateInfo, _layerIndex );
                
                
                
                // Zero results, as OnStateUpdate returns void.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Lua binding for ActionEnterStateBehaviour, built like ActionEndStateBehaviourWrap but with
    /// OnStateEnter as its only instance method.
    /// </summary>
    public class ActionEnterStateBehaviourWrap 
    {
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
			// The method count of 1 equals the single RegisterFunc call below.
			Utils.BeginObjectRegister(typeof(ActionEnterStateBehaviour), L, translator, 0, 1, 0, 0, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStateEnter", _m_OnStateEnter);
			
			
			Utils.EndObjectRegister(typeof(ActionEnterStateBehaviour), L, translator, null, null,
			    null, null, null);

		    // Only UnderlyingSystemType goes on the class table, hence the count of 1.
		    Utils.BeginClassRegister(typeof(ActionEnterStateBehaviour), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ActionEnterStateBehaviour));

			
            Utils.EndClassRegister(typeof(ActionEnterStateBehaviour), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Same rule as the other constructors: the class table alone on the stack, with no
                // further arguments.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    ActionEnterStateBehaviour gen_ret = new ActionEnterStateBehaviour();
                    // The new instance goes back to Lua as the one result.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised for any call with arguments, such as ActionEnterStateBehaviour(1).
            return LuaAPI.luaL_error(L, "invalid arguments to ActionEnterStateBehaviour constructor!");
            
        }
        
		
        
		
        
        
        
        
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnStateEnter(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The object comes from slot 1, then the three callback arguments from slots 2 to 4.
            ActionEnterStateBehaviour gen_to_be_invoked = (ActionEnterStateBehaviour)translator.FastGetCSObj(L, 1);
            try {
                UnityEngine.Animator _stateMachine = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
                UnityEngine.AnimatorStateInfo _stateInfo;translator.Get(L, 3, out _stateInfo);
                int _layerIndex = LuaAPI.xlua_tointeger(L, 4);
                
                // The values pass through unchanged to the behaviour's OnStateEnter.
                gen_to_be_invoked.OnStateEnter( _stateMachine, _stateInfo, _layerIndex );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Lua binding for ActionType that exposes only class-level members: eight functions and a set
    /// of named values, all placed on the class table.
    /// </summary>
    public class ActionTypeWrap 
    {
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
			// All four counts are 0 because nothing is registered for instances.
			Utils.BeginObjectRegister(typeof(ActionType), L, translator, 0, 0, 0, 0, -1);

			
			
			Utils.EndObjectRegister(typeof(ActionType), L, translator, null, null,
			    null, null, null);

		    // The 91 equals the 8 functions plus the 82 named values plus UnderlyingSystemType
		    // registered below, so the count must move with any entry added or removed.
		    Utils.BeginClassRegister(typeof(ActionType), L, __CreateInstance, 91, 0, 0);
			// CLS_IDX puts functions on the class table, so Lua calls them with a dot, as in
			// ActionType.GetAttackAction(2, true), and slot 1 holds the first real argument rather
			// than an object.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAttackAction", _m_GetAttackAction_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetSkillAction", _m_GetSkillAction_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetActionNumber", _m_GetActionNumber_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetIdleAction", _m_GetIdleAction_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetMovingAction", _m_GetMovingAction_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetJumpAction", _m_GetJumpAction_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetLeapingAction", _m_GetLeapingAction_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "IsStoring", _m_IsStoring_xlua_st_);
			
			
			
			// Each RegisterObject stores the value the ActionType member has when __Register runs;
			// Lua later reads that stored entry by name, not the C# member itself.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IDLE", ActionType.IDLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOVING", ActionType.MOVING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZD_IDLE", ActionType.ZD_IDLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZD_MOVING", ActionType.ZD_MOVING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ATTACK1", ActionType.ATTACK1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ATTACK2", ActionType.ATTACK2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ATTACK3", ActionType.ATTACK3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL", ActionType.SKILL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL1", ActionType.SKILL1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL2", ActionType.SKILL2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL3", ActionType.SKILL3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL4", ActionType.SKILL4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL5", ActionType.SKILL5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL6", ActionType.SKILL6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL7", ActionType.SKILL7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL8", ActionType.SKILL8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL11", ActionType.SKILL11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL12", ActionType.SKILL12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL13", ActionType.SKILL13);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL14", ActionType.SKILL14);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL15", ActionType.SKILL15);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL16", ActionType.SKILL16);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL17", ActionType.SKILL17);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL21", ActionType.SKILL21);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL22", ActionType.SKILL22);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL23", ActionType.SKILL23);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL24", ActionType.SKILL24);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL25", ActionType.SKILL25);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL26", ActionType.SKILL26);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL27", ActionType.SKILL27);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JUMP", ActionType.JUMP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STRIKE", ActionType.STRIKE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEATH", ActionType.DEATH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "XULI", ActionType.XULI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COLLECT", ActionType.COLLECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UI_IDLE", ActionType.UI_IDLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UI_SHOW", ActionType.UI_SHOW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UI_SHOW2", ActionType.UI_SHOW2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UI_NEW", ActionType.UI_NEW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DIZZY", ActionType.DIZZY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_UP", ActionType.ZQ_UP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_DOWN", ActionType.ZQ_DOWN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_IDLE", ActionType.ZQ_IDLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_MOVING", ActionType.ZQ_MOVING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_STRIKE", ActionType.ZQ_STRIKE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_ATTACK1", ActionType.ZQ_ATTACK1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_ATTACK2", ActionType.ZQ_ATTACK2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_ATTACK3", ActionType.ZQ_ATTACK3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_SKILL1", ActionType.ZQ_SKILL1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_SKILL2", ActionType.ZQ_SKILL2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_SKILL3", ActionType.ZQ_SKILL3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_SKILL4", ActionType.ZQ_SKILL4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_SKILL6", ActionType.ZQ_SKILL6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_SKILL7", ActionType.ZQ_SKILL7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_SKILL8", ActionType.ZQ_SKILL8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY1", ActionType.STORY1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY2", ActionType.STORY2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY3", ActionType.STORY3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY4", ActionType.STORY4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY5", ActionType.STORY5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY6", ActionType.STORY6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY7", ActionType.STORY7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY8", ActionType.STORY8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY9", ActionType.STORY9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STORY10", ActionType.STORY10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION1", ActionType.ACTION1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION2", ActionType.ACTION2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION3", ActionType.ACTION3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION4", ActionType.ACTION4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION5", ActionType.ACTION5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION_BACK1", ActionType.ACTION_BACK1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION_BACK2", ActionType.ACTION_BACK2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION_BACK3", ActionType.ACTION_BACK3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION_BACK4", ActionType.ACTION_BACK4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTION_BACK5", ActionType.ACTION_BACK5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JUMP1", ActionType.JUMP1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JUMP2", ActionType.JUMP2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JUMP3", ActionType.JUMP3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JUMP9", ActionType.JUMP9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_JUMP1", ActionType.ZQ_JUMP1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_JUMP2", ActionType.ZQ_JUMP2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZQ_JUMP3", ActionType.ZQ_JUMP3);
			// Lets scripts get the System.Type through ActionType.UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ActionType));
			
            
			
			
			Utils.EndClassRegister(typeof(ActionType), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
			// No constructor is exposed, so calling ActionType(...) from Lua raises this error
			// whatever arguments are given.
			return LuaAPI.luaL_error(L, "ActionType does not have a constructor!");
            
        }
        
		
        
		
        
        
        
		
		/// <summary>
		/// Chooses among call forms by argument count and Lua type, checked from the longest form
		/// down, and fills omitted trailing arguments with isCrit false and then index 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetAttackAction_xlua_st_(System.IntPtr L)
        {
            try {
            
                // The stack depth is the number of arguments, since static calls carry no object
                // in slot 1.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Two arguments must be a number then a boolean; GetAttackAction(2, nil) fails the
                // boolean check, matches no other branch and ends in the invalid-arguments error.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    // xlua_touint reads the number as an unsigned int for index.
                    uint index = LuaAPI.xlua_touint(L, 1);
                    bool isCrit = LuaAPI.lua_toboolean(L, 2);
                    
                        string gen_ret = ActionType.GetAttackAction( index, isCrit );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // With only the index given, isCrit defaults to false: GetAttackAction(3) runs
                // GetAttackAction(3, false).
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    uint index = LuaAPI.xlua_touint(L, 1);
                    
                        string gen_ret = ActionType.GetAttackAction( index, false );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // With no arguments both defaults apply, giving GetAttackAction(1, false).
                if(gen_param_count == 0) 
                {
                    
                        string gen_ret = ActionType.GetAttackAction( 1, false );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example with three arguments or a string index.
            return LuaAPI.luaL_error(L, "invalid arguments to ActionType.GetAttackAction!");
        }
        
		/// <summary>
		/// Same scheme as GetAttackAction with a third parameter, level, which defaults to 1;
		/// arguments are type-checked as number, boolean, number.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSkillAction_xlua_st_(System.IntPtr L)
        {
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The full form; GetSkillAction(4, true, 2) reaches the C# method unchanged.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    uint index = LuaAPI.xlua_touint(L, 1);
                    bool isCrit = LuaAPI.lua_toboolean(L, 2);
                    int level = LuaAPI.xlua_tointeger(L, 3);
                    
                        string gen_ret = ActionType.GetSkillAction( index, isCrit, level );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // GetSkillAction(4, true) becomes GetSkillAction(4, true, 1).
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    uint index = LuaAPI.xlua_touint(L, 1);
                    bool isCrit = LuaAPI.lua_toboolean(L, 2);
                    
                        string gen_ret = ActionType.GetSkillAction( index, isCrit, 1 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // A lone index gets isCrit false and level 1.
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    uint index = LuaAPI.xlua_touint(L, 1);
                    
                        string gen_ret = ActionType.GetSkillAction( index, false, 1 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Zero arguments give GetSkillAction(1, false, 1).
                if(gen_param_count == 0) 
                {
                    
                        string gen_ret = ActionType.GetSkillAction( 1, false, 1 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other count or type mix, such as a boolean in slot 3, lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to ActionType.GetSkillAction!");
        }
        
		/// <summary>
		/// Single form with no count or type checks: slot 1 is converted and passed on whatever it
		/// holds.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetActionNumber_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                
                    // lua_tostring accepts a string or a number, which becomes its text form;
                    // other values, including a missing argument, yield null, and GetActionNumber
                    // receives that.
                    string actionName = LuaAPI.lua_tostring(L, 1);
                    
                        int gen_ret = ActionType.GetActionNumber( actionName );
                        // The int result goes back to Lua as an integer.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads two flags without checking count or type, so it accepts calls that the
		/// type-checked bindings would reject.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetIdleAction_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                
                    // lua_toboolean follows Lua truthiness: only nil and false read as false, so a
                    // missing argument is false and a number, even 0, is true; GetIdleAction(true)
                    // therefore runs GetIdleAction(true, false).
                    bool isZD = LuaAPI.lua_toboolean(L, 1);
                    bool isZr = LuaAPI.lua_toboolean(L, 2);
                    
                        string gen_ret = ActionType.GetIdleAction( isZD, isZr );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Two forms, three booleans or two, with the optional third flag, isInskill, defaulting to
		/// false.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetMovingAction_xlua_st_(System.IntPtr L)
        {
            try {
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Unlike GetIdleAction, these branches demand real booleans: GetMovingAction(true,
                // nil) has nil in slot 2, fails both checks and raises the invalid-arguments
                // error.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool isZD = LuaAPI.lua_toboolean(L, 1);
                    bool isZr = LuaAPI.lua_toboolean(L, 2);
                    bool isInskill = LuaAPI.lua_toboolean(L, 3);
                    
                        string gen_ret = ActionType.GetMovingAction( isZD, isZr, isInskill );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // GetMovingAction(false, true) becomes GetMovingAction(false, true, false).
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool isZD = LuaAPI.lua_toboolean(L, 1);
                    bool isZr = LuaAPI.lua_toboolean(L, 2);
                    
                        string gen_ret = ActionType.GetMovingAction( isZD, isZr, false );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Also reached for one argument or none, since no shorter form is accepted.
            return LuaAPI.luaL_error(L, "invalid arguments to ActionType.GetMovingAction!");
        }
        
		/// <summary>
		/// Same unchecked two-flag reading as GetIdleAction, so absent or non-boolean arguments
		/// become false or true by Lua truthiness.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetJumpAction_xlua_st_(System.IntPtr L)
        {
            try {
            
                
                    // GetJumpAction(true) runs GetJumpAction(true, false), because the empty slot
                    // 2 reads as false.
                    bool isZD = LuaAPI.lua_toboolean(L, 1);
                    bool isZr = LuaAPI.lua_toboolean(L, 2);
                    
                        string gen_ret = ActionType.GetJumpAction( isZD, isZr );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads a flag and an integer without count or type checks; the flag follows Lua
		/// truthiness as in GetIdleAction.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLeapingAction_xlua_st_(System.IntPtr L)
        {
            try {
            
                
                    bool isJumpEnd = LuaAPI.lua_toboolean(L, 1);
                    // xlua_tointeger converts slot 2 to the int jumpType.
                    int jumpType = LuaAPI.xlua_tointeger(L, 2);
                    
                        // The string result is pushed as a Lua string.
                        string gen_ret = ActionType.GetLeapingAction( isJumpEnd, jumpType );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes the name from slot 1 the same way GetActionNumber does and returns the C# bool as
		/// a Lua boolean.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsStoring_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                
                    string actionName = LuaAPI.lua_tostring(L, 1);
                    
                        bool gen_ret = ActionType.IsStoring( actionName );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Lua binding for AlertSimplePanel with four instance methods and a no-argument constructor.
    /// </summary>
    public class AlertSimplePanelWrap 
    {
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			
			// The method count of 4 equals the four RegisterFunc calls that follow.
			Utils.BeginObjectRegister(typeof(AlertSimplePanel), L, translator, 0, 4, 0, 0, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Show", _m_Show);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Hide", _m_Hide);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
			
			
			Utils.EndObjectRegister(typeof(AlertSimplePanel), L, translator, null, null,
			    null, null, null);

		    // As with the other types, the class table holds only UnderlyingSystemType.
		    Utils.BeginClassRegister(typeof(AlertSimplePanel), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AlertSimplePanel));

			
            Utils.EndClassRegister(typeof(AlertSimplePanel), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only the class table may be on the stack; AlertSimplePanel(x) raises the
                // invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    AlertSimplePanel gen_ret = new AlertSimplePanel();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AlertSimplePanel constructor!");
            
        }
        
		
        
		
        
        
        
        
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Show(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Show takes nothing beyond the object in slot 1 and returns no values.
            AlertSimplePanel gen_to_be_invoked = (AlertSimplePanel)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.Show(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Hide(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Hide has the same shape as Show: object in slot 1, no arguments, no results.
            AlertSimplePanel gen_to_be_invoked = (AlertSimplePanel)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.Hide(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AlertSimplePanel gen_to_be_invoked = (AlertSimplePanel)translator.FastGetCSObj(L, 1);
            try {
                // Asking for typeof(object) lets the translator hand over whatever slot 2 holds,
                // converted by its general rules, as SetData's single argument.
                object _data = translator.GetObject(L, 2, typeof(object));
                
                gen_to_be_invoked.SetData( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Passes an int, a string and any number of trailing values to XLUA, and returns its
		/// result, which may be of any C# type.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            AlertSimplePanel gen_to_be_invoked = (AlertSimplePanel)translator.FastGetCSObj(L, 1);
            try {
                // Slot 2 becomes the int i and slot 3 the string fun, both read without type
                // checks.
                int i = LuaAPI.xlua_tointeger(L, 2);
                string fun = LuaAPI.lua_tostring(L, 3);
                // GetParams gathers the values from slot 4 to the top of the stack into one object
                // array, so obj:XLUA(1, "f", a, b) supplies an array of two items.
                object[] objs = translator.GetParams<object>(L, 4);
                
                    object gen_ret = gen_to_be_invoked.XLUA( i, fun, objs );
                    // PushAny picks how to push from the result's runtime type rather than its
                    // declared object type.
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
    
}
