// Stand-in for DOTween (DG.Tweening.Ease): see README.md, "Stand-ins".
namespace DG.Tweening
{
	// The curve of a tween. The game only names the type.
	public enum Ease
	{
	}
}
