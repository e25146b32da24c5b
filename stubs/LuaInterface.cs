// Stand-in for tolua's LuaInterface: the members the wrap and example call, on KeraLua's Lua 5.4.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type t)
		{
		}
	}

	public class LuaState
	{
		Lua lua = new Lua();

		static List<LuaFunction> functions = new();

		public object this[string name]
		{
			set
			{
				ToLua.PushObject(lua.Handle, value);
				lua.SetGlobal(name);
			}
		}

		public void BeginClass(Type t, Type baseType, string name)
		{
			lua.NewMetaTable(t.FullName);
		}

		public void RegFunction(string name, LuaCSFunction f)
		{
			functions.Add(new LuaFunction(f));
			lua.PushCFunction(functions[^1]);
			lua.SetField(-2, name);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			RegFunction(".get" + name, get);
			RegFunction(".set" + name, set);
		}

		public void EndClass()
		{
			// C# hands back its error as a second result for Lua to raise: no Lua error may cross a C# frame.
			lua.LoadString(@"local m = ...
for k, f in pairs(m) do
	if type(f) == 'function' then m[k] = function(...) local r, e = f(...) if e then error(e, 2) end return r end end
end
function m.__index(o, k) local get = m['.get' .. k] if get then return get(o) end return m[k] end
function m.__newindex(o, k, v) m['.set' .. k](o, v) end");
			lua.Insert(-2);
			lua.PCall(1, 0, 0);
		}

		public void DoString(string chunk)
		{
			if (lua.DoString(chunk))
			{
				throw new Exception(lua.ToString(-1));
			}
		}
	}

	public static class LuaDLL
	{
		/// <summary>
		/// Throws a C# exception for a non-number, whereas tolua's version calls native
		/// luaL_checknumber, which raises a Lua error.
		/// </summary>
		public static double luaL_checknumber(IntPtr L, int n)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (!lua.IsNumber(n))
			{
				throw new Exception("bad argument #" + n + " (number expected, got " + lua.TypeName(n) + ")");
			}
			return lua.ToNumber(n);
		}

		public static void lua_pushboolean(IntPtr L, bool b)
		{
			Lua.FromIntPtr(L).PushBoolean(b);
		}

		public static void lua_pushinteger(IntPtr L, long n)
		{
			Lua.FromIntPtr(L).PushInteger(n);
		}

		/// <summary>
		/// Returns nil and the message as two results for the Lua side to raise, whereas tolua's
		/// version raises the Lua error itself.
		/// </summary>
		public static int toluaL_exception(IntPtr L, Exception e, string msg)
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.PushNil();
			lua.PushString(msg ?? e.Message);
			return 2;
		}
	}

	public static class ToLua
	{
		static List<object> objects = new();

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int top = Lua.FromIntPtr(L).GetTop();
			if (top != count)
			{
				throw new Exception("no overload for method takes '" + top + "' arguments");
			}
		}

		public static object ToObject(IntPtr L, int i)
		{
			Lua lua = Lua.FromIntPtr(L);
			return lua.IsUserData(i) ? objects[Marshal.ReadInt32(lua.ToUserData(i))] : null;
		}

		public static object CheckObject(IntPtr L, int i, Type t)
		{
			object o = ToObject(L, i);
			if (!t.IsInstanceOfType(o))
			{
				throw new Exception("bad argument #" + i + " (" + t.FullName + " expected)");
			}
			return o;
		}

		public static void PushObject(IntPtr L, object o)
		{
			Lua lua = Lua.FromIntPtr(L);
			objects.Add(o);
			Marshal.WriteInt32(lua.NewUserData(4), objects.Count - 1);
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				if (lua.GetMetaTable(t.FullName) != LuaType.Nil)
				{
					lua.SetMetaTable(-2);
					return;
				}
				lua.Pop(1);
			}
		}

		public static int op_ToString(IntPtr L)
		{
			Lua.FromIntPtr(L).PushString(ToObject(L, 1).ToString());
			return 1;
		}
	}
}
