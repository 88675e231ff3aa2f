using Rebirth1.Model;

namespace DB
{
	/// <summary>
	/// 素材の種類の情報: 種類 (30 は武器), 一般のアイテムか, 種類のID, 持てる数 (持っている数).
	/// </summary>
	public class ItemData
	{
		public const int TypeWeapon = 30;

		public int type;
		public bool isGeneral;
		public string mId;
		public long max;

		public ItemData(Item item)
		{
			type = (int)item.Type;
			isGeneral = type != TypeWeapon;
			mId = item.ItemId;
			max = item.Count;
		}
	}
}
