using UnityEngine;
using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implements SellMateriaListener, so onSellMateria and onSellMateriaFailed must stay public with
/// these signatures.
/// </summary>
public class UI_Custom_Materia_SellCheck : MenuContents, SellMateriaListener.IEventListener
{
	[SerializeField]
	private UILabel sellValue;
	
	[SerializeField]
	private GameObject materiaParent;
	
	private GameObject Target;
	private List<Materia> mMateriaDataList;

	/// <summary>
	/// Write-only: callers can hand in the gem list but never read it back.
	/// </summary>
	public List<Materia> MateriaDataList
	{
		set
		{
		}
	}

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
	}
	public override void onLeave(CompleteEventHandler handler)
	{
	}
	private void setMateriaDataList(List<Materia> materiaList)
	{
	}
	public void onClick_Yes()
	{
	}
	private void sellMateria()
	{
	}
	public void onSellMateria(SellMateriaResponse response)
	{
	}
	public void onSellMateriaFailed(int errorCode)
	{
	}
	public void onClick_No()
	{
	}
	public void onClick_SelectMateriaItem(Materia materia)
	{
	}
	private void onConnectResult(CommonErrorHelper.Type type)
	{
	}
}
