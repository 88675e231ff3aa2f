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
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	private void createCommonObject()
	{
	}
	public void onGetMateriaList(List<Materia> list)
	{
	}
	public void onClick_Filter()
	{
	}
	public void onClick_SellMateria()
	{
	}
	public void onClick_Sort()
	{
	}
	public void onClick_Back()
	{
	}
	/// <summary>
	/// Public, with the gem passed in directly rather than looked up by this screen.
	/// </summary>
	public void onClick_SelectMateriaItem(Materia materia)
	{
	}
	public void onChangeActiveSort(GridBase.SortType sortType)
	{
	}
	public void onChangeFavoritePrior()
	{
	}
}
