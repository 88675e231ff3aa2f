
namespace Rebirth1.Main.Shop
{
	/// <summary>
	/// What crystals are spent on: the way, the id of the use and the amount.
	/// </summary>
	public class UsageInfo
	{
		public enum Way
		{
			CHARGE_MEDAL,
		}

		public Way way;
		public int id;
		public UseAmount useAmount;
	}
}
