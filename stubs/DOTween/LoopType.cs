// Stand-in for DOTween (DG.Tweening.LoopType): see README.md, "Stand-ins".
namespace DG.Tweening
{
	// How a tween repeats. The game only names the type.
	public enum LoopType
	{
	}
}
