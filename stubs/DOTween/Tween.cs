// Stand-in for DOTween (DG.Tweening.Tween): see README.md, "Stand-ins".
namespace DG.Tweening
{
	// A running tween. The game only names the type.
	public abstract class Tween
	{
	}
}
