// The host's part, done by this example: binds a component and runs the Lua script named by args[0].
public static class Example
{
	public static void Main(string[] args)
	{
		LuaInterface.LuaState L = new LuaInterface.LuaState();
		DG_Tweening_Core_DOTweenComponentWrap.Register(L);
		L["component"] = new DG.Tweening.Core.DOTweenComponent();
		L.DoString(System.IO.File.ReadAllText(args[0]));
	}
}
