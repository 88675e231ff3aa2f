// Stand-in for DOTween (DG.Tweening.PathType): see README.md, "Stand-ins".
namespace DG.Tweening
{
	// How a path joins its points. The game only names the type.
	public enum PathType
	{
	}
}
