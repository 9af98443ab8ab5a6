/*
 * Exposes SDKInterface to Lua through xLua. __Register builds two tables: an instance method table
 * with ten entries, and a class table holding fourteen static functions, the UnderlyingSystemType
 * entry and __CreateInstance as the constructor. Each wrapper is a lua_CSFunction that reads its
 * arguments from the Lua stack by position, converts them, calls the C# member and returns how
 * many values it pushed back. Instance wrappers find the receiver at slot 1 and read arguments
 * from slot 2 on, while static wrappers start at slot 1. Overloaded statics test argument count
 * and Lua types branch by branch, and any C# exception becomes a Lua error that carries the
 * exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
	using LuaAPI = XLua.LuaDLL.Lua;

    public class SDKInterfaceWrap 
    {
        /// <summary>
        /// Called with the Lua state being set up. The object half must be opened and closed before
        /// the class half starts, because each Begin/End pair works on its own set of tables for
        /// the same type.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator is tied to this Lua state. It converts C# objects to and from Lua
			// values for every wrapper below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			// The 10 here equals the number of METHOD_IDX registrations before EndObjectRegister.
			// Change the count whenever an instance method is added or removed.
			Utils.BeginObjectRegister(typeof(SDKInterface), L, translator, 0, 10, 0, 0, -1);
			
			// The first string is the Lua-side key. It matches the C# member name, so Lua calls
			// obj:SDKCallback_LoginResult(msg).
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SDKCallback_LoginResult", _m_SDKCallback_LoginResult);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SDKCallback_Logout", _m_SDKCallback_Logout);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SDKCallback_PayResult", _m_SDKCallback_PayResult);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SDKCallback_ExitResult", _m_SDKCallback_ExitResult);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SDKCallback_TakePhotoResult", _m_SDKCallback_TakePhotoResult);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnResume", _m_OnResume);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnMessage", _m_OnMessage);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SDKCallback_OnLowMemory", _m_SDKCallback_OnLowMemory);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CapruerScreen", _m_CapruerScreen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
            
			
			// The nulls mean no custom index or newindex handlers are installed. Lua code sees
			// only the methods registered above.
			Utils.EndObjectRegister(typeof(SDKInterface), L, translator, null, null, null, null, null);
			
			
		    // The 15 covers the fourteen CLS_IDX functions plus the UnderlyingSystemType object
		    // registered below. __CreateInstance is passed here so that calling the class table
		    // builds a new SDKInterface.
		    Utils.BeginClassRegister(typeof(SDKInterface), L, __CreateInstance, 15, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "InitSDK", _m_InitSDK_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Login", _m_Login_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LogoutResult", _m_LogoutResult_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Logout", _m_Logout_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LogoutWithoutRelogin", _m_LogoutWithoutRelogin_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LoginResult", _m_LoginResult_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Pay", _m_Pay_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "PayResult", _m_PayResult_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SubmitRole", _m_SubmitRole_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Exit", _m_Exit_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ExitResult", _m_ExitResult_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetPhotoByAlbum", _m_GetPhotoByAlbum_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "TakePhotoResult", _m_TakePhotoResult_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CallJava", _m_CallJava_xlua_st_);
			
			
			
			// Lets Lua code get at the System.Type of SDKInterface through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SDKInterface));
			Utils.EndClassRegister(typeof(SDKInterface), L, translator);
        }
        
		/// <summary>
		/// Constructor entry. A plain Lua call of the class table leaves only that table on the
		/// stack, so a top of 1 means no constructor arguments were given. SDKInterface(x) gives a
		/// top of 2 and falls through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					SDKInterface gen_ret = new SDKInterface();
					// Push wraps the new C# object as Lua userdata. The return of 1 tells Lua
					// there is one result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(Exception e) {
				// The exception's full text, including its stack trace, is appended to the
				// message, so the Lua side sees where the C# code failed.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			
			// Reached only when the stack top is not 1.
			return LuaAPI.luaL_error(L, "invalid arguments to SDKInterface constructor!");
            
        }
        
        
        /// <summary>
        /// Instance wrapper. Lua calls it with the colon syntax, so slot 1 holds the SDKInterface
        /// userdata and slot 2 holds the message.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SDKCallback_LoginResult(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is fetched and cast before the try block. A failure here is therefore
            // not turned into the "c# exception:" message below.
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    // There is no type or count check. A string passes through, a number is turned
                    // into its text form, and nil or a missing argument gives null.
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SDKCallback_LoginResult( message );
                    
                    
                    
                    // Nothing is pushed, so the Lua call returns no values.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as the login callback: the receiver is at slot 1 and the message at slot 2,
        /// read with no count check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SDKCallback_Logout(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    // nil or a missing argument gives null, so SDKCallback_Logout must accept a
                    // null message.
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SDKCallback_Logout( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards a pay-result message to the instance method. Slot 2 is read as text in the same
        /// way as the other callbacks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SDKCallback_PayResult(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SDKCallback_PayResult( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards an exit-result message. Extra Lua arguments after slot 2 are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SDKCallback_ExitResult(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SDKCallback_ExitResult( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Static wrapper with no parameters. It never inspects the stack, so any arguments passed
        /// from Lua are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InitSDK_xlua_st_(IntPtr L)
        {
            try {
                
                {
                    
                    SDKInterface.InitSDK(  );
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two overloads are tried in order: one string argument, then none. Example: Login() has
        /// count 0 and calls the parameterless overload. Login(5) has count 1, but slot 1 is a
        /// number rather than nil or a string, so neither branch matches and the invalid-arguments
        /// error is raised.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Login_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // nil is accepted as well as a string, so Login(nil) reaches the string overload
                // with a null gatewayIp instead of the parameterless one.
                if(gen_param_count == 1&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 1) || LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)) 
                {
                    string gatewayIp = LuaAPI.lua_tostring(L, 1);
                    
                    SDKInterface.Login( gatewayIp );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    SDKInterface.Login(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no overload matched, for example with two or more arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to SDKInterface.Login!");
        }
        
        /// <summary>
        /// Static wrapper, so the message is read from slot 1 rather than slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LogoutResult_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                {
                    // There is no count check. A missing argument reads as null.
                    string message = LuaAPI.lua_tostring(L, 1);
                    
                    SDKInterface.LogoutResult( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Ignores its arguments and calls the parameterless static Logout.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Logout_xlua_st_(IntPtr L)
        {
            try {
                
                {
                    
                    SDKInterface.Logout(  );
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same as the Logout wrapper but calls LogoutWithoutRelogin. No stack values are read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LogoutWithoutRelogin_xlua_st_(IntPtr L)
        {
            try {
                
                {
                    
                    SDKInterface.LogoutWithoutRelogin(  );
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Static counterpart of the instance login callback. It reads its message from slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoginResult_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                {
                    string message = LuaAPI.lua_tostring(L, 1);
                    
                    SDKInterface.LoginResult( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses between a two-argument and a one-argument form. Example: Pay(3, proto) with a
        /// UserProto015100 value runs the first branch. Pay(3) runs the second with a null proto.
        /// Pay("3") fails both branches, because slot 1 has Lua type string rather than number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Pay_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Both checks must pass. Assignable decides whether slot 2 can be converted to
                // UserProto015100 before GetObject does the conversion.
                if(gen_param_count == 2&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)&& translator.Assignable<Proto.UserProto015100>(L, 2)) 
                {
                    // Slot 1 has already been checked to be a Lua number. xlua_touint turns it
                    // into the uint pay type.
                    uint type = LuaAPI.xlua_touint(L, 1);
                    Proto.UserProto015100 userPro015100 = (Proto.UserProto015100)translator.GetObject(L, 2, typeof(Proto.UserProto015100));
                    
                    SDKInterface.Pay( type, userPro015100 );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 1)) 
                {
                    uint type = LuaAPI.xlua_touint(L, 1);
                    
                    // The one-argument form passes null explicitly for the proto, so
                    // SDKInterface.Pay must handle a missing proto.
                    SDKInterface.Pay( type, null );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to SDKInterface.Pay!");
        }
        
        /// <summary>
        /// Reads slot 1 as the message with no type check, in the same way as the other static
        /// result wrappers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PayResult_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                {
                    string message = LuaAPI.lua_tostring(L, 1);
                    
                    SDKInterface.PayResult( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes either one argument convertible to SDKSubmitRoleType or none at all.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SubmitRole_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Assignable checks that the Lua value at slot 1 can become an SDKSubmitRoleType.
                // translator.Get then performs the conversion into the out variable.
                if(gen_param_count == 1&& translator.Assignable<SDKSubmitRoleType>(L, 1)) 
                {
                    SDKSubmitRoleType type;translator.Get(L, 1, out type);
                    
                    SDKInterface.SubmitRole( type );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    // With no arguments, SubmitRole is called with SELECT_SERVER as its value.
                    // SubmitRole() in Lua is therefore the same as passing that enum member.
                    SDKInterface.SubmitRole( SDKSubmitRoleType.SELECT_SERVER );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for two or more arguments, or one argument that cannot be converted to
            // SDKSubmitRoleType.
            return LuaAPI.luaL_error(L, "invalid arguments to SDKInterface.SubmitRole!");
        }
        
        /// <summary>
        /// Calls the parameterless static Exit. Arguments are not read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Exit_xlua_st_(IntPtr L)
        {
            try {
                
                {
                    
                    SDKInterface.Exit(  );
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads slot 1 as text and forwards it to ExitResult.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ExitResult_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                {
                    string message = LuaAPI.lua_tostring(L, 1);
                    
                    SDKInterface.ExitResult( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same overload pattern as Login: one nil-or-string argument, or none.
        /// GetPhotoByAlbum(nil) takes the string branch with a null url.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPhotoByAlbum_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 1) || LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)) 
                {
                    string url = LuaAPI.lua_tostring(L, 1);
                    
                    SDKInterface.GetPhotoByAlbum( url );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    SDKInterface.GetPhotoByAlbum(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for a non-string single argument or for more than one argument.
            return LuaAPI.luaL_error(L, "invalid arguments to SDKInterface.GetPhotoByAlbum!");
        }
        
        /// <summary>
        /// Instance wrapper. The receiver is at slot 1 and the message is at slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SDKCallback_TakePhotoResult(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SDKCallback_TakePhotoResult( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Static wrapper. The message is read from slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_TakePhotoResult_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                {
                    string message = LuaAPI.lua_tostring(L, 1);
                    
                    SDKInterface.TakePhotoResult( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Only the receiver at slot 1 is used. Any other stack values are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnResume(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    
                    gen_to_be_invoked.OnResume(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards slot 2 as text to the instance OnMessage. A missing argument gives null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnMessage(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.OnMessage( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards slot 2 as text to SDKCallback_OnLowMemory on the receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SDKCallback_OnLowMemory(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SDKCallback_OnLowMemory( message );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Overloads are tried from most arguments to fewest, and each branch needs an exact count.
        /// Example: CallJava("e", "m", true) uses the three-argument form. CallJava("e", "m", 1)
        /// has count 3, but slot 3 is not a boolean, and the two-argument branch needs count 2, so
        /// it ends in the invalid-arguments error. CallJava() also fails, because no branch accepts
        /// count 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CallJava_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Slots 1 and 2 may each be nil or a string. Slot 3 must be a real Lua boolean: a
                // number or nil there does not match.
                if(gen_param_count == 3&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 1) || LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 2) || LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3)) 
                {
                    string luaEvent = LuaAPI.lua_tostring(L, 1);
                    string message = LuaAPI.lua_tostring(L, 2);
                    // The type is already known to be boolean, so lua_toboolean returns the value
                    // as given.
                    bool isJsonCallBack = LuaAPI.lua_toboolean(L, 3);
                    
                    SDKInterface.CallJava( luaEvent, message, isJsonCallBack );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 1) || LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 2) || LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string luaEvent = LuaAPI.lua_tostring(L, 1);
                    string message = LuaAPI.lua_tostring(L, 2);
                    
                    // Calls the two-argument overload, which leaves isJsonCallBack to that
                    // overload's own handling.
                    SDKInterface.CallJava( luaEvent, message );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 1) || LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)) 
                {
                    string luaEvent = LuaAPI.lua_tostring(L, 1);
                    
                    // Calls the single-argument overload with only the event name.
                    SDKInterface.CallJava( luaEvent );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to SDKInterface.CallJava!");
        }
        
        /// <summary>
        /// Instance wrapper. The receiver is at slot 1 and the text argument is read from slot 2
        /// with no type check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CapruerScreen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    string str = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.CapruerScreen( str );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Bound as an instance method, but it calls the extension method CSharpExtentions.XLUA
        /// with the receiver as its first argument. Example: obj:XLUA(7, "m", a, b) gives handle 7,
        /// message "m" and args holding a and b.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SDKInterface gen_to_be_invoked = (SDKInterface)translator.FastGetCSObj(L, 1);
            try {
                
            
                {
                    // Slot 2 is read as an integer handle without a type check.
                    int handle = LuaAPI.xlua_tointeger(L, 2);
                    string message = LuaAPI.lua_tostring(L, 3);
                    // GetParams gathers every stack value from slot 4 to the top into an object
                    // array. With only three values on the stack, the array is empty.
                    object[] args = translator.GetParams<object>(L, 4);
                    
                    var gen_ret = CSharpExtentions.XLUA( gen_to_be_invoked, handle, message, args );
                    // PushAny picks the Lua representation from the runtime type of the result.
                    // The return of 1 makes it the single value of the Lua call.
                    translator.PushAny(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
	}
}
