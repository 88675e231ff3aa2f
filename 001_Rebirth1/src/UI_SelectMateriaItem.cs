using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Materia cell used in selection grids through MateriaGrid.IMateria.
/// </summary>
public class UI_SelectMateriaItem : MyMonoBehaviour, MateriaGrid.IMateria
{
	#region Inspector Field
	[SerializeField] private UISprite iconBg;
	[SerializeField] private GameObject icon;
	[SerializeField] private GameObject isEquip;
	[SerializeField] private GameObject isProtect;
	[SerializeField] private GameObject isNew;
	[SerializeField] private GameObject[] rarity;
	[SerializeField] private UILabel name;
	[SerializeField] private UILabel effectType;
	[SerializeField] private UILabel effectValue;
	[SerializeField] private UILabel level;
	[SerializeField] private UILabel maxLevel;
	#endregion

	#region Local Field
	//グリッドが選択したアイテムにフィルタを書けるために必要なオブジェトのもと
	private GameObject target;
	private Materia materiaData;
	#endregion

	#region Property
	private GameObject Target { set {
			target = value;
		}
	}

    /// <summary>
    /// Assigning a Materia also redraws the cell. Assign a new value instead of changing the old
    /// one in place, or the display will not update.
    /// </summary>
    public Materia MateriaData { set {
            materiaData = value;
            SetMateriaData(value);
        } get { return materiaData; }
    }
	#endregion

	private void SetMateriaData(Materia materia)
	{
		name.text = materia.Name;
		level.text = "Lv " + materia.Level;
		maxLevel.text = "/ " + materia.MaxLevel;
		effectValue.text = materia.EffectValue.ToString();
		isEquip.SetActive(materia.IsEquipped);
		isProtect.SetActive(materia.Protected);
		isNew.SetActive(materia.IsNew);
	}

	public void onClick_SelectMateriaItem()
	{
		transform.parent.GetComponentInParent<UI_Custom_TopMateria>().onClick_SelectMateriaItem(materiaData);
	}
}
