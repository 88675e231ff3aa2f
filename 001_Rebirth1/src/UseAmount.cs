
namespace Rebirth1.Main.Shop
{
	/// <summary>
	/// The crystals a use takes.
	/// </summary>
	public class UseAmount
	{
		public int amount;
	}
}
