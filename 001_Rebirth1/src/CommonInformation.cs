using UnityEngine;

public class CommonInformation : UniqueComponent<CommonInformation>
{
	public delegate void ClickBackHandler ();
	
	[SerializeField]
	UILabel title;

	[SerializeField]
	UISprite titleBackGroundSprite;

	[SerializeField]
	UISprite titleSprite;

	[SerializeField]
	UILabel helpMessage;

	[SerializeField]
	GameObject commonBack;

	/// <summary>
	/// Custom and Mission name the same sprite, so both screens share one title image. Editing one
	/// string does not change the other.
	/// </summary>
	string titleHomeSprite 		= "Others_CommonTitle_Meishi";
	string titleCustomSprite 	= "Others_CommonTitle_Scenario";
	string titleAddressSprite 	= "Others_CommonTitle_Synthesis";
	string titleMissionSprite 	= "Others_CommonTitle_Scenario";
	string titleShopSprite 		= "Others_CommonTitle_Shop";
	string titleFriendSprite 	= "Others_CommonTitle_Friend";
	string titleOthersSprite 	= "Others_CommonTitle_Others";
	ClickBackHandler clickBackHandler;


	/// <summary>
	/// Handler is private; outside code reaches clickBackHandler only through this class's public
	/// methods.
	/// </summary>
	ClickBackHandler Handler
	{
		set{this.clickBackHandler = value;}
	}

	public void changeCommonTitle (string titleName)
	{
		title.text = titleName;
	}

	public void changeCommonHelpMessage (string help)
	{
		helpMessage.text = help;
	}

	public void changeTitleSprite (string menuName)
	{
	}

	public void setClickBackHandler (ClickBackHandler handler)
	{
	}

	public void setCommonBackNonActive ()
	{
	}

	public void setCommonBackActive ()
	{
	}

	//戻るボタンを押したとき用コールバック
	public void onClickBack ()
	{
	}
}
