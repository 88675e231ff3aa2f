using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;


public class UI_HelpCategory : MyMonoBehaviour 
{
	[SerializeField]
	private GameObject					label;
	
	private GameObject					targets;
	
	private int							HelpCategoryIndex;
	
	
	/// <summary>
	/// The key is used directly as the text key.
	/// </summary>
	public void setHelpCategoryInfo( string key ) 
	{
		TextUtil.setLabelText( this.label, CommonErrorHelper.getText ( key ) );
	}
	
	
	public void setTarget( GameObject target, int index )
	{
		this.targets = target;
		this.HelpCategoryIndex = index;
	}
	
	
	public void onClick_HelpCategory()
	{
		this.targets.SendMessage( "onClick_HelpCategory", this.HelpCategoryIndex );
	}
}
