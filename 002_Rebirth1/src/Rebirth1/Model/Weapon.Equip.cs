namespace Rebirth1.Model
{
		public partial class Weapon
		{
				/// <summary>
				/// The slots a weapon is equipped in (the player rides with one); END is their count.
				/// </summary>
				public enum Parts
				{
						Main,
						END,
				}

				/// <summary>
				/// Whether this is the player's equipped weapon.
				/// </summary>
				public bool getIsEquipped {
						get {
								return Id == gv.Instance.My.EquipWeaponId;
						}
				}
		}
}
