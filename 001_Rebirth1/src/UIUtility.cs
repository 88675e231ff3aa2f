using UnityEngine;

/// <summary>
/// Colours and textures shared by the weapon screens.
/// </summary>
public class UIUtility
{
	const string Texture_Path_Materia	= "Texture/Materia/";
	const string Texture_Path_Weapon	= "Texture/Weapon/";
	const string Texture_Item_GrowUpMilitary4 = "Texture/Item/GrowUpMilitary4";

	/// <summary>
	/// The colour of a grid cell in its normal state.
	/// </summary>
	public static Color getGridNormalColor()
	{
		return Color.white;
	}

	/// <summary>
	/// The colour of a value the player cannot afford.
	/// </summary>
	public static Color getRedDeforutColor()
	{
		return Color.red;
	}

	public static Color getDeforutColor()
	{
		return Color.white;
	}

	/// <summary>
	/// The icon texture of a materia or weapon, by its asset name.
	/// </summary>
	public static Texture getTextureMateria(string assetName)
	{
		return Resources.Load<Texture>(Texture_Path_Materia + assetName);
	}

	public static Texture getTextureWeapon(string assetName)
	{
		return Resources.Load<Texture>(Texture_Path_Weapon + assetName);
	}

	/// <summary>
	/// The icon background of a created weapon.
	/// </summary>
	public static Texture getTextureItemGrowUpMilitary4()
	{
		return Resources.Load<Texture>(Texture_Item_GrowUpMilitary4);
	}
}
