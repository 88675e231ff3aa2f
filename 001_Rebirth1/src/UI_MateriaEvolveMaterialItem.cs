using UnityEngine;
using Rebirth1.Model;
using Tween = DG.Tweening.Tween;
using DG.Tweening;

/// <summary>
/// Grid cell for a materia offered as evolution material, used through MateriaGrid.IMateria.
/// </summary>
public class UI_MateriaEvolveMaterialItem : MyMonoBehaviour, MateriaGrid.IMateria {

	[SerializeField] UISprite		iconBg;
	[SerializeField] GameObject		icon;
	[SerializeField] GameObject 	isEquip;
	[SerializeField] GameObject		isProtect;
	[SerializeField] GameObject		isNew;
	[SerializeField] GameObject[]	rarity;
    [SerializeField] UILabel		name;
	[SerializeField] UILabel		level;
	[SerializeField] UILabel		effectType;
	[SerializeField] UILabel 		effectValue;
    [SerializeField] GameObject     filter;  // フィルターのON/OFF

    GameObject		Target { get; set; }
	public Materia 		MateriaData { get; set; }

	/// <summary>
	/// On/off state that goes with the filter object.
	/// </summary>
	bool 			IsFilter { get; set; }
}
