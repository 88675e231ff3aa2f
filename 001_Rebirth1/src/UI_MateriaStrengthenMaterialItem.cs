using UnityEngine;
using Rebirth1.Model;
using Tween = DG.Tweening.Tween;
using DG.Tweening;

/// <summary>
/// Grid cell for a materia used as strengthening material. MateriaData is private here.
/// </summary>
public class UI_MateriaStrengthenMaterialItem : MyMonoBehaviour {

	[SerializeField] UISprite		iconBg;
	[SerializeField] GameObject		icon;
	[SerializeField] GameObject 	isEquip;
	[SerializeField] GameObject		isProtect;
	[SerializeField] GameObject		isNew;
	[SerializeField] GameObject[]	rarity;
	[SerializeField] UILabel		level;

	GameObject		Target { get; set; }
	Materia 		MateriaData { get; set; }

}
