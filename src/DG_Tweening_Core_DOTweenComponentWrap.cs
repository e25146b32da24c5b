/// <summary>
/// Exposes the DOTween component to Lua through ToLua: Register declares it as a MonoBehaviour
/// subclass and binds SetCapacity, equality, tostring and the inspectorUpdater property to the
/// static callbacks below. Each callback reads its arguments from the Lua stack at L, calls the
/// component, pushes any result and returns how many values it pushed, while exceptions are passed
/// to toluaL_exception to become Lua errors.
/// </summary>
public class DG_Tweening_Core_DOTweenComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.DOTweenComponent), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetCapacity", SetCapacity);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("inspectorUpdater", get_inspectorUpdater, set_inspectorUpdater);
		L.EndClass();
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCapacity(System.IntPtr L)
	{
		try
		{
			// Expects the component at index 1 as the method-call receiver, then two numbers; each
			// number is cast to int, which truncates, so 2.7 becomes 2.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			DG.Tweening.Core.DOTweenComponent obj = (DG.Tweening.Core.DOTweenComponent)LuaInterface.ToLua.CheckObject(L, 1, typeof(DG.Tweening.Core.DOTweenComponent));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			DG.Tweening.IDOTweenInit o = obj.SetCapacity(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject rather than CheckObject lets either side be nil, and UnityEngine.Object's
			// overloaded == counts a destroyed object as equal to nil.
			UnityEngine.Object arg0 =  (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 =  (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_inspectorUpdater(System.IntPtr L)
	{
		// Declared outside try so the catch can report a nil receiver with an indexing message
		// instead of the exception text.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.DOTweenComponent obj = (DG.Tweening.Core.DOTweenComponent)o;
			int ret = obj.inspectorUpdater;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index inspectorUpdater on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_inspectorUpdater(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.DOTweenComponent obj = (DG.Tweening.Core.DOTweenComponent)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.inspectorUpdater = arg0;
			// Returns 0 because a setter leaves no results on the Lua stack.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index inspectorUpdater on a nil value" : e.Message);
		}
	}
}
