/*
 * Reads the player's data for the screens' recommendations: the recommended weapon of each part
 * is the strongest weapon the player owns.
 */
using Rebirth1.Model;

public class UserDataAnalyzer
{
	private static UserDataAnalyzer s_instance = new UserDataAnalyzer();

	public static UserDataAnalyzer Instance()
	{
		return s_instance;
	}

	/// <summary>
	/// The recommended weapons: one weapon id (or none) a part.
	/// </summary>
	public class RecommendWeapon
	{
		public RecommendParts parts = new RecommendParts();
	}

	public class RecommendParts
	{
		public int?[] getNumPart = new int?[(int)Weapon.Parts.END];
	}

	/// <summary>
	/// Analyses the user's data again into the recommendation given.
	/// </summary>
	public RecommendWeapon analyze_userData(RecommendWeapon recommend, UserData user)
	{
		for (int i = 0; i < (int)Weapon.Parts.END; i++)
		{
			Weapon best = null;
			foreach (Weapon weapon in user.getWeaponList())
			{
				if (best == null || weapon.AttackPower > best.AttackPower)
				{
					best = weapon;
				}
			}
			recommend.parts.getNumPart[i] = best == null ? (int?)null : int.Parse(best.Id);
		}
		return recommend;
	}
}
