// Stand-in for DOTween (DG.Tweening.PathMode): see README.md, "Stand-ins".
namespace DG.Tweening
{
	// Which space a path is laid in. The game only names the type.
	public enum PathMode
	{
	}
}
