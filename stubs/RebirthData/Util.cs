// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): its Util (declared in Rebirth1.Network so that the namespace Rebirth1.Util does not hide it from UseCrystalResponse).
namespace Rebirth1.Network
{
	public static class Util
	{
		private static System.Random random = new System.Random();

		/// <summary>A whole number from min to max, both included.</summary>
		public static int Random(int min, int max)
		{
			return random.Next(min, max + 1);
		}

		public static int ToInt(object value)
		{
			return System.Convert.ToInt32(value);
		}
	}
}
