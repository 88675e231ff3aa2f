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
			mMateriaDataList = value;
		}
	}

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		setMateriaDataList(mMateriaDataList);
		handler();
	}
	public override void onLeave(CompleteEventHandler handler)
	{
		destroyAllChilds(materiaParent);
		handler();
	}
	private void setMateriaDataList(List<Materia> materiaList)
	{
		long value = 0;
		GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_SELL_CHECK_MATERIA_ITEM_PREFAB);
		foreach (Materia materia in materiaList)
		{
			NGUITools.AddChild(materiaParent, prefab).GetComponent<UI_SellCheckMateriaItem>().MateriaData = materia;
			value += materia.SellPrice;
		}
		sellValue.text = value.ToString();
	}
	public void onClick_Yes()
	{
		sellMateria();
	}
	private void sellMateria()
	{
		SellMateriaRequest.send(new SellMateriaListener(this), mMateriaDataList);
	}
	public void onSellMateria(SellMateriaResponse response)
	{
		// 売却後の一覧へ戻る
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Materia_SellList);
	}
	public void onSellMateriaFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onConnectResult);
	}
	public void onClick_No()
	{
		MenuController.Instance.back();
	}
	public void onClick_SelectMateriaItem(Materia materia)
	{
	}
	private void onConnectResult(CommonErrorHelper.Type type)
	{
	}
}
