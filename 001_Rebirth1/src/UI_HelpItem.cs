using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

public class UI_HelpItem : MyMonoBehaviour 
{
	
	[SerializeField]
	private GameObject					label;
	[SerializeField]
	private GameObject					sprite;
	
	[SerializeField]
	private GameObject					targets;
	private int							helpIndex; 

	/// <summary>
	/// ヘルプリストのメッセージ情報をセットする。
	/// </summary>
	/// <param name="index">Index.</param>
	public void setHelpInfo( int index ) 
	{
 		// Pushes the text at once into the UI_HelpWindow on targets, so targets must carry that
 		// component.
 		this.helpIndex = index;
		UI_HelpWindow node = this.targets.GetComponent<UI_HelpWindow> ();
		node.setHelpWindowInfo ( helpIndex );
	}
	
	public void onClick_HelpItem()
	{
		// Hides the parent list before the chosen content is set.
		this.gameObject.transform.parent.gameObject.SetActive( false );
		this.targets.GetComponent<UI_HelpWindow>().setHelpWindowInfo(helpIndex);
	}
}
