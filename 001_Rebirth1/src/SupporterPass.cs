
namespace Rebirth1.Main.Shop
{
	/// <summary>
	/// The supporter pass on sale: its cost in gems, and the gems already put towards it.
	/// </summary>
	public class SupporterPass
	{
		public static readonly SupporterPass Instance = new SupporterPass();

		public long Cost;
		public long GemCount;
	}
}
