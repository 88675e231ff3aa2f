using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// onGetMateriaList implements IGetMateriaListListener, so its name and signature are fixed by that
/// interface.
/// </summary>
public class UI_Custom_Materia_SellList : MenuContents, IGetMateriaListListener
{
	/// <summary>
	/// As a const, this cap cannot change at runtime. It is 10 here, twice the 5 that
	/// UI_Custom_Materia_Strengthen allows.
	/// </summary>
	private const int MaxSelectNumber = 10;

	[SerializeField]
	private UILabel sort;
	
	[SerializeField]
	private UILabel sellCount;
	
	[SerializeField]
	private UILabel sellMoney;
	
	[SerializeField]
	private GameObject sortWindow;
	
	[SerializeField]
	private GameObject scrollView;
	
	[SerializeField]
	private GameObject materiaParent;
	
	[SerializeField]
	private GameObject materiaBoxParent;
	
	[SerializeField]
	private UIButton executeButton;
	
	[SerializeField]
	private UIButton unselectButton;
	
	[SerializeField]
	private AudioClip audioClipMateriaRelease;
	
	/// <summary>
	/// The selection is held as UI rows (UI_SellMateriaItem), not as Materia data.
	/// </summary>
	private List<UI_SellMateriaItem> selectMateriaList;

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		selectMateriaList = new List<UI_SellMateriaItem>();
		setSelectInfo();
		getMateriaList();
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
	private void getMateriaList()
	{
		RequestHelper.getMateriaList(this);
	}
	public void onGetMateriaList(List<Materia> list)
	{
		destroyAllChilds(materiaParent);
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_SELL_MATERIA_ITEM_PREFAB);
		foreach (Materia materia in list)
		{
			NGUITools.AddChild(materiaParent, prefab).GetComponent<UI_SellMateriaItem>().MateriaData = materia;
		}
	}
	private void setSelectInfo()
	{
		long money = 0;
		foreach (UI_SellMateriaItem item in selectMateriaList)
		{
			money += item.MateriaData.SellPrice;
		}
		sellCount.text = selectMateriaList.Count + " / " + MaxSelectNumber;
		sellMoney.text = money.ToString();
	}
	public void onClick_Unselect()
	{
		removeAllSelectMateria();
	}
	private void removeAllSelectMateria()
	{
		foreach (UI_SellMateriaItem item in selectMateriaList)
		{
			item.setSelectNumber(0);
		}
		selectMateriaList.Clear();
		setSelectInfo();
	}
	public void onClick_Execute()
	{
		if (selectMateriaList.Count == 0)
		{
			return;
		}
		MenuController.Instance.getMenu<UI_Custom_Materia_SellCheck>(MenuController.Menu_Custom_Materia_SellCheck).MateriaDataList = selectMateriaList.ConvertAll(item => item.MateriaData);
		MenuController.Instance.select(MenuController.Menu_Custom_Materia_SellCheck);
	}
	public void onClick_Sort()
	{
	}
	public void onClick_Back()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMateria);
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	/// <summary>
	/// Public, so code outside this screen can add to or remove from the selection.
	/// </summary>
	public void setSelectMateriaItem(UI_SellMateriaItem item)
	{
		if (selectMateriaList.Count >= MaxSelectNumber || selectMateriaList.Contains(item))
		{
			return;
		}
		selectMateriaList.Add(item);
		item.setSelectNumber(selectMateriaList.Count);
		setSelectInfo();
	}
	public void removeSelectMateriaItem(UI_SellMateriaItem item)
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
