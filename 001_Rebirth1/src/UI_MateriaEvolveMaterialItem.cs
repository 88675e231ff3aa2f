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

	/// <summary>
	/// One cell under parent; a tap goes to target's onClick_MateriaEvolveMaterialItem.
	/// </summary>
	public static void create(GameObject target, GameObject parent, Materia materia)
	{
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_MATERIA_EVOLVE_MATERIAL_ITEM_PREFAB);
		UI_MateriaEvolveMaterialItem node = NGUITools.AddChild(parent, prefab).GetComponent<UI_MateriaEvolveMaterialItem>();
		node.Target = target;
		node.MateriaData = materia;
		node.name.text = materia.Name;
		node.level.text = "Lv " + materia.Level + " / " + materia.MaxLevel;
		node.effectType.text = RebirthUtil.getLocalizedMessage("MateriaEffectType_" + materia.EffectType);
		node.effectValue.text = materia.EffectValue.ToString();
	}

	public void onClick_MateriaEvolveMaterialItem()
	{
		Target.SendMessage("onClick_MateriaEvolveMaterialItem", MateriaData);
	}
}
