/// <summary>
/// Exposes the static settings of LuaFramework.AppConst to Lua as a class table. Register must run
/// against a LuaState to build that table, binding a constructor, a __tostring handler, seven
/// numeric constants and thirteen field getters, with setters only for WebUrl, UserId, SocketPort,
/// SocketAddress and Resolutions. Each callback works on the calling state's Lua stack, reads or
/// writes the static field directly, and returns how many values it left for Lua. An exception
/// inside a callback is turned into a Lua error.
/// </summary>
public class LuaFramework_AppConstWrap
{
    public LuaFramework_AppConstWrap()
    {
	}

	/// <summary>
	/// Every Reg call has to sit between BeginClass and EndClass, which open and close the class
	/// table; System.Object is named as the base type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.AppConst), typeof(System.Object));
		L.RegFunction("New", _CreateLuaFramework_AppConst);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// These values are literals fixed here, not read from AppConst, so a changed C# value does
		// not reach Lua unless this list changes too. Lua receives them as numbers, so a test like
		// "if DebugMode then" is true even for 0.0, because only nil and false are false in Lua.
		L.RegConstant("DebugMode", 0.0);
		L.RegConstant("ExampleMode", 0.0);
		L.RegConstant("UpdateMode", 1.0);
		L.RegConstant("LuaByteMode", 0.0);
		L.RegConstant("LuaBundleMode", 0.0);
		L.RegConstant("TimerInterval", 1.0);
		L.RegConstant("GameFrameRate", 30.0);
		// A null setter gives Lua no way to assign the field. The getter reads the static field on
		// every access, so later C# changes are visible.
		L.RegVar("AppName", get_AppName, null);
		L.RegVar("LuaTempDir", get_LuaTempDir, null);
		L.RegVar("AppPrefix", get_AppPrefix, null);
		L.RegVar("ExtName", get_ExtName, null);
		L.RegVar("AssetDir", get_AssetDir, null);
		L.RegVar("SecondaryResources", get_SecondaryResources, null);
		L.RegVar("WebUrl", get_WebUrl, set_WebUrl);
		L.RegVar("WebUrlTest", get_WebUrlTest, null);
		L.RegVar("UserId", get_UserId, set_UserId);
		L.RegVar("SocketPort", get_SocketPort, set_SocketPort);
		L.RegVar("SocketAddress", get_SocketAddress, set_SocketAddress);
		L.RegVar("Resolutions", get_Resolutions, set_Resolutions);
		L.RegVar("FrameworkRoot", get_FrameworkRoot, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms. Only a call with no arguments builds an instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_AppConst(System.IntPtr L)
	{
		try
		{
			// The stack top equals the argument count. For example, New() gives 0, so one new
			// instance is pushed and 1 is returned. New(5) gives 1 and raises a Lua error instead.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaFramework.AppConst obj = new LuaFramework.AppConst();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.AppConst.New");
			}
		}
		catch (System.Exception e)
		{
			// The exception becomes a Lua error, so it does not unwind through the native Lua
			// frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AppName(System.IntPtr L)
	{
		try
		{
			// Pushes the field's current value. The returned 1 tells Lua that one result is on the
			// stack.
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AppName);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LuaTempDir(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.LuaTempDir);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AppPrefix(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AppPrefix);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExtName(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.ExtName);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AssetDir(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.AssetDir);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SecondaryResources(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.SecondaryResources);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WebUrl(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.WebUrl);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WebUrlTest(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.WebUrlTest);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UserId(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.UserId);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SocketPort(System.IntPtr L)
	{
		try
		{
			// SocketPort is read with lua_pushinteger rather than lua_pushstring, so Lua receives
			// a number.
			LuaInterface.LuaDLL.lua_pushinteger(L, LuaFramework.AppConst.SocketPort);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SocketAddress(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.SocketAddress);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Resolutions(System.IntPtr L)
	{
		try
		{
			// Unlike the other getters, Resolutions goes through ToLua.PushObject, so Lua receives
			// the ArrayList as an object rather than as a string or number.
			LuaInterface.ToLua.PushObject(L, LuaFramework.AppConst.Resolutions);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FrameworkRoot(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.AppConst.FrameworkRoot);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_WebUrl(System.IntPtr L)
	{
		try
		{
			// The new value is read from stack slot 2, and CheckString raises a Lua error when
			// that slot does not hold a string. The return of 0 means no results.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
						LuaFramework.AppConst.WebUrl = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UserId(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
						LuaFramework.AppConst.UserId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SocketPort(System.IntPtr L)
	{
		try
		{
			// luaL_checknumber raises a Lua error for a non-number. The cast to int truncates
			// toward zero, so assigning 8080.7 stores 8080.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
						LuaFramework.AppConst.SocketPort = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SocketAddress(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
						LuaFramework.AppConst.SocketAddress = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Resolutions(System.IntPtr L)
	{
		try
		{
			// Only a value that ToLua can check as an ArrayList is accepted. Anything else raises
			// a Lua error before the field is touched.
			System.Collections.ArrayList arg0 = LuaInterface.ToLua.CheckObject<System.Collections.ArrayList>(L, 2);
						LuaFramework.AppConst.Resolutions = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
