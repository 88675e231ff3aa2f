/*
 * Shows a weapon icon's level label, with the power-up count when there is one.
 */
using UnityEngine;

/// <summary>
/// 武器のアイコン: レベルと強化の度合いを見せる.
/// </summary>
public class CommonWeaponIcon : MyMonoBehaviour
{
	public class CommonWeaponData
	{
		public readonly string id;
		public readonly long level;
		public readonly long powerUp;
		public readonly long statusIndex;

		/// <summary>
		/// Only id is required: a weapon given just an id is level 1, with no power-up and status
		/// index 0.
		/// </summary>
		public CommonWeaponData(string id, long level = 1, long powerUp = 0, long statusIndex = 0)
		{
			this.id = id;
			this.level = level;
			this.powerUp = powerUp;
			this.statusIndex = statusIndex;
		}
	}

	[SerializeField]
	private UILabel level;

	public CommonWeaponData Data
	{
		set
		{
			// Level 5 with powerUp 2 shows "Lv 5 +2". With powerUp 0, or below it, only "Lv 5" is
			// shown.
			level.text = "Lv " + value.level + (value.powerUp > 0 ? " +" + value.powerUp : "");
		}
	}
}
