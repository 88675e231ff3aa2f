using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// Materia cell on the sell confirmation list. It shows only the icon, state markers, rarity and
/// level.
/// </summary>
public class UI_SellCheckMateriaItem : MyMonoBehaviour, MateriaGrid.IMateria
{
	#region Inspector Field
	[SerializeField] private UISprite iconBg;
	[SerializeField] private GameObject icon;
	[SerializeField] private GameObject isEquip;
	[SerializeField] private GameObject isProtect;
	[SerializeField] private GameObject isNew;
	[SerializeField] private GameObject[] rarity;
	[SerializeField] private UILabel level;
	#endregion

	#region Local Field
	//グリッドが選択したアイテムにフィルタを書けるために必要なオブジェトのもと
	private GameObject Target;
	private Materia materiaData;
	#endregion
	#region Property 
	/// <summary>
	/// Write-only. Assigning redraws the cell, so later changes inside the same Materia are not
	/// shown by this setter.
	/// </summary>
	public Materia MateriaData{ set {
            materiaData = value;
            SetMateriaData(value);
        } get { return materiaData; }
    }
	#endregion

	private void SetMateriaData(Materia materia)
	{
		level.text = "Lv " + materia.Level;
		isEquip.SetActive(materia.IsEquipped);
		isProtect.SetActive(materia.Protected);
		isNew.SetActive(materia.IsNew);
    }

    public void onClick_SelectMateriaItem()
	{
    }
}
