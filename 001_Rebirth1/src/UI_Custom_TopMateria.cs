using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements IGetMateriaListListener, so onGetMateriaList keeps this public signature.
/// </summary>
public class UI_Custom_TopMateria : MenuContents, IGetMateriaListListener
{
	[SerializeField]
	private UILabel sort;
	
	[SerializeField]
	private UILabel filter;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject materiaParent;
	
	[SerializeField]
	private GameObject feverParent;
	
	[SerializeField]
	private GameObject customShortcutParent;
	
	[SerializeField]
	private GameObject materiaBoxParent;
	
	private bool evolveFilter;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		createCommonObject();
		RequestHelper.getMateriaList(this);
		handler();
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds(materiaParent);
		handler();
	}
	private void createCommonObject()
	{
	}
	public void onGetMateriaList(List<Materia> list)
	{
		destroyAllChilds(materiaParent);
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_SELECT_MATERIA_ITEM_PREFAB);
		foreach (Materia materia in list)
		{
			NGUITools.AddChild(materiaParent, prefab).GetComponent<UI_SelectMateriaItem>().MateriaData = materia;
		}
	}
	public void onClick_Filter()
	{
	}
	public void onClick_SellMateria()
	{
		MenuController.Instance.select(MenuController.Menu_Custom_Materia_SellList);
	}
	public void onClick_Sort()
	{
		sortWindow.SetActive(!sortWindow.activeSelf);
	}
	public void onClick_Back()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom);
	}
	/// <summary>
	/// Public, with the gem passed in directly rather than looked up by this screen.
	/// </summary>
	public void onClick_SelectMateriaItem(Materia materia)
	{
		MenuController.Instance.getMenu<UI_Custom_Materia_Selected>(MenuController.Menu_Custom_Materia_Selected).MateriaData = materia;
		MenuController.Instance.select(MenuController.Menu_Custom_Materia_Selected);
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	public void onChangeFavoritePrior()
	{
	}
}
