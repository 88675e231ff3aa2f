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
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	private void createCommonObject()
	{
	}
	private void getMateriaList()
	{
	}
	public void onGetMateriaList(List<Materia> list)
	{
	}
	private void setSelectInfo()
	{
	}
	public void onClick_Unselect()
	{
	}
	private void removeAllSelectMateria()
	{
	}
	public void onClick_Execute()
	{
	}
	public void onClick_Sort()
	{
	}
	public void onClick_Back()
	{
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	/// <summary>
	/// Public, so code outside this screen can add to or remove from the selection.
	/// </summary>
	public void setSelectMateriaItem(UI_SellMateriaItem item)
	{
	}
	public void removeSelectMateriaItem(UI_SellMateriaItem item)
	{
	}
}
