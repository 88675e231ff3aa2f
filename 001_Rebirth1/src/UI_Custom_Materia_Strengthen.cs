using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements IGetMateriaListListener, so onGetMateriaList must stay public with this signature.
/// </summary>
public class UI_Custom_Materia_Strengthen : MenuContents, IGetMateriaListListener
{
	/// <summary>
	/// Selection cap of 5, half the 10 the gem sell list allows. As a const, it is fixed at compile
	/// time.
	/// </summary>
	private const int MaxSelectCount = 5;

	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject materiaParent;
	
	[SerializeField]
	private UILabel materialCount;
	
	[SerializeField]
	private UILabel getExperience;
	
	[SerializeField]
	private UILabel cost;
	
	[SerializeField]
	private UILabel sort;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private GameObject feverParent;
	
	[SerializeField]
	private GameObject materiaBoxParent;
	
	[SerializeField]
	private UIButton executeButton;
	
	[SerializeField]
	private UIButton unselectButton;
	
	[SerializeField]
	private AudioClip audioClipMateriaRelease;
	
	/// <summary>
	/// Typed to UI_StrengthenMateriaItem, so rows from the sell list's type cannot be stored here.
	/// </summary>
	private List<UI_StrengthenMateriaItem> selectMateriaList;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		selectMateriaList = new List<UI_StrengthenMateriaItem>();
		setSelectInfo();
		RequestHelper.getMateriaList(this);
		handler();
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds(materiaParent);
		handler();
	}
	public void onGetMateriaList(List<Materia> list)
	{
		destroyAllChilds(materiaParent);
		Materia baseMateria = MenuController.Instance.getMenu<UI_Custom_Materia_StrengthenMaterial>(MenuController.Menu_Custom_Materia_StrengthenMaterial).SelectedMateria;
		// 素材にできるものを先に, ベースは最後に並べる
		foreach (Materia materia in list)
		{
			if (materia.Id != baseMateria.Id)
			{
				UI_StrengthenMateriaItem.create(gameObject, materiaParent, materia, false);
			}
		}
		UI_StrengthenMateriaItem.create(gameObject, materiaParent, baseMateria, true);
	}
	private void createCommonObject()
	{
	}
	private void setSelectInfo()
	{
		Materia baseMateria = MenuController.Instance.getMenu<UI_Custom_Materia_StrengthenMaterial>(MenuController.Menu_Custom_Materia_StrengthenMaterial).SelectedMateria;
		long exp = 0;
		foreach (UI_StrengthenMateriaItem item in selectMateriaList)
		{
			exp += item.MateriaData.Element == baseMateria.Element ? item.MateriaData.StrengthenAddExpSameElement : item.MateriaData.StrengthenAddExp;
		}
		materialCount.text = selectMateriaList.Count + " / " + MaxSelectCount;
		getExperience.text = exp.ToString();
		cost.text = (baseMateria.StrengthenCost * selectMateriaList.Count).ToString();
	}
	public void onClick_Unselect()
	{
		foreach (UI_StrengthenMateriaItem item in selectMateriaList)
		{
			item.setSelectNumber(0);
		}
		selectMateriaList.Clear();
		setSelectInfo();
	}
	public void onClick_Sort()
	{
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	public void onClick_Decide()
	{
		if (selectMateriaList.Count == 0)
		{
			return;
		}
		MenuController.Instance.getMenu<UI_Custom_Materia_StrengthenMaterial>(MenuController.Menu_Custom_Materia_StrengthenMaterial).AddMateriaList = selectMateriaList.ConvertAll(item => item.MateriaData);
		MenuController.Instance.select(MenuController.Menu_Custom_Materia_StrengthenMaterial);
	}
	public void onClick_Back()
	{
		MenuController.Instance.back();
	}
	/// <summary>
	/// Public, like removeSelectMateriaItem, so the selection can be changed from outside this
	/// screen.
	/// </summary>
	public void addSelectMateriaItem(UI_StrengthenMateriaItem item)
	{
		if (selectMateriaList.Count >= MaxSelectCount || selectMateriaList.Contains(item))
		{
			return;
		}
		selectMateriaList.Add(item);
		item.setSelectNumber(selectMateriaList.Count);
		setSelectInfo();
	}
	public void removeSelectMateriaItem(UI_StrengthenMateriaItem item)
	{
		if (!selectMateriaList.Remove(item))
		{
			return;
		}
		// 残りの選択番号を詰める
		item.setSelectNumber(0);
		for (int i = 0; i < selectMateriaList.Count; i++)
		{
			selectMateriaList[i].setSelectNumber(i + 1);
		}
		setSelectInfo();
	}
}
