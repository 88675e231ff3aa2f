using UnityEngine;

/// <summary>
/// The colour of a weapon's materia socket on the preview screens, from the socket's materia now
/// and after the change: empty, newly filled, kept as it is, kept with the same value, changed.
/// </summary>
public class setMateriaSlotColor
{
	public static void setMateriaSlotColor_None_None(GameObject slot)
	{
		setColor(slot, Color.gray);
	}

	public static void setMateriaSlotColor_None_Compaund(GameObject slot)
	{
		setColor(slot, new Color(0f, 1f, 0f));
	}

	public static void setMateriaSlotColor_AttachedMateria_None(GameObject slot)
	{
		setColor(slot, UIUtility.getGridNormalColor());
	}

	public static void setMateriaSlotColor_AttachedMateria_Compound1(GameObject slot)
	{
		setColor(slot, UIUtility.getGridNormalColor());
	}

	public static void setMateriaSlotColor_AttachedMateria_Compound2(GameObject slot)
	{
		setColor(slot, new Color(1f, 1f, 0f));
	}

	static void setColor(GameObject slot, Color color)
	{
		slot.GetComponent<UISprite>().color = color;
	}
}
