/*
 * xUnit builds a fresh instance for each test, so each test gets its own LuaState with the wrap
 * registered and one component bound as global c; each test runs Lua against it and then checks
 * the component from C#.
 */
using DG.Tweening.Core;
using Xunit;

public class DOTweenComponentWrapTest
{
	DOTweenComponent component = new();
	LuaInterface.LuaState L = new();

	public DOTweenComponentWrapTest()
	{
		DG_Tweening_Core_DOTweenComponentWrap.Register(L);
		L["c"] = component;
	}

	[Fact]
	public void SetCapacity()
	{
		// Passing 2.9 and then expecting (2, 30) shows that the fractional argument reaches
		// tweenersCapacity as 2.
		L.DoString("assert(c:SetCapacity(2.9, 30) == c and tostring(c) == '" + component + "')");
		Assert.Equal((2, 30), (component.tweenersCapacity, component.sequencesCapacity));
	}

	[Fact]
	public void InspectorUpdater()
	{
		component.inspectorUpdater = 4;
		L.DoString("assert(c.inspectorUpdater == 4) c.inspectorUpdater = 7");
		Assert.Equal(7, component.inspectorUpdater);
	}

	[Fact]
	public void ErrorsReachTheScript()
	{
		L.DoString(@"assert(not pcall(c.SetCapacity, c, 1) and not pcall(c.SetCapacity, c, 'x', 1))
			local ok, e = pcall(getmetatable(c).__index, nil, 'inspectorUpdater')
			assert(e:find('attempt to index inspectorUpdater on a nil value', 1, true))");
	}
}
