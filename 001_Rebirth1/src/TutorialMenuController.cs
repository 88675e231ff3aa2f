using UnityEngine;
using System.Collections.Generic;

public class TutorialMenuController : UniqueComponent<TutorialMenuController>
{
	[SerializeField]
	UI_TutorialUICommon uiCommon;

	[SerializeField]
	UI_TutorialCommonMenu commonMenu;

	// tutorial node.
	[SerializeField]
	List<TutorialMenuContents> menuList;
	Dictionary<string, TutorialMenuContents> menuNode;
	string currentMenuName;

	/// <summary>
	/// Static, so it is shared across instances.
	/// </summary>
	static TutorialMenuContents.CompleteEventHandler eventHandler;

	string CurrentMenuName { set { this.currentMenuName = value; } }

	public void setUserName( string userName )
	{
	}

	protected override void initialize()
	{
	}
	
	
	void Start ()
	{
	}
	
	
	/// <summary>
	/// Takes only a name. There is no isStack flag, unlike MenuController.select.
	/// </summary>
	public void select( string name )
	{
	}
	
	
	void onEnterNextMenu( string name )
	{
	}
	
	
	public void finish()
	{
	}
}
