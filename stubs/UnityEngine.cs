// Stand-in for the Unity engine's Object and MonoBehaviour: plain classes, no engine.
namespace UnityEngine
{
	public class Object
	{
	}

	public class MonoBehaviour : Object
	{
	}
}
