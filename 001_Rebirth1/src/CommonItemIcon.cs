/*
 * Shows an item icon's count label, written from the num and max of the data that is set.
 */
using UnityEngine;

/// <summary>
/// アイテムのアイコン: 使う数と持っている数を見せる.
/// </summary>
public class CommonItemIcon : MyMonoBehaviour
{
	public class CommonItemData
	{
		public readonly string id;
		public readonly long max;
		public readonly long num;

		public CommonItemData(string id, long max, long num)
		{
			this.id = id;
			this.max = max;
			this.num = num;
		}
	}

	[SerializeField]
	private UILabel count;

	public CommonItemData Data
	{
		set
		{
			// Data can only be set. Num 3 and max 10 show "3/10".
			count.text = value.num + "/" + value.max;
		}
	}
}
