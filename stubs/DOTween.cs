// Stand-in for DOTween: only the component and init interface that the wrap calls.
namespace DG.Tweening
{
	public interface IDOTweenInit
	{
	}
}

namespace DG.Tweening.Core
{
	public class DOTweenComponent : UnityEngine.MonoBehaviour, IDOTweenInit
	{
		public int inspectorUpdater;
		public int tweenersCapacity;
		public int sequencesCapacity;

		public IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity)
		{
			this.tweenersCapacity = tweenersCapacity;
			this.sequencesCapacity = sequencesCapacity;
			return this;
		}
	}
}
