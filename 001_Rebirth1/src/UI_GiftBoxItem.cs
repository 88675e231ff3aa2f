using UnityEngine;
using System;


using Rebirth1.Model;

/// <summary>
/// Row in either gift list. It holds a Gift or a ReceivedGift, never both.
/// </summary>
public class UI_GiftBoxItem : MyMonoBehaviour, GiftGrid.IGift
{
	[SerializeField]
	private UISprite				iconBg;
	[SerializeField]
	private GameObject				icon;
	[SerializeField]
	private GameObject[]			rarity; 
	[SerializeField]
	private UILabel					name;
	[SerializeField]
	private UILabel					description;
	[SerializeField]
	private GameObject				limitDateLabelObj;
	[SerializeField]
	private UILabel					limitDate;
	[SerializeField]
	private UILabel					GetDate;
	[SerializeField]
	private UILabel					count;
	[SerializeField]
	private UIAtlas                 iconAtlas;
	

	private GameObject				target;
	
	private Gift					giftData;
	private ReceivedGift			receivedGiftData;

	private GameObject Target
	{
		set { target = value; }
	}
	
	public Gift GiftData
	{
		// Setting one kind of data nulls the other.
		private set 
        {
			giftData = value;
			receivedGiftData = null;
        }
        get
        {
            return giftData;
        }
	}
	
	public ReceivedGift ReceivedGiftData
	{
		private set 
        {
			receivedGiftData = value;
			giftData = null;
        }
        get
        {
            return receivedGiftData;
        }
	}

	public static void create( GameObject target, GameObject parent, Gift gift )
	{
		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_GIFT_BOX_LIST_ITEM_PREFAB );
		GameObject obj = NGUITools.AddChild( parent, prefab );
		
		UI_GiftBoxItem node = obj.GetComponent<UI_GiftBoxItem>();

		node.Target = target;
		node.GiftData = gift;
		node.setData(gift);
	}

	/// <summary>
	/// Received rows are built without a target, and only unreceived rows carry a Gift for the
	/// click.
	/// </summary>
	public static void create( GameObject parent, ReceivedGift gift )
	{
		GameObject prefab = Resources.Load<GameObject>( Constants.ResourcePath.UI_GIFT_BOX_COMPLETE_LIST_ITEM_PREFAB );
		GameObject obj = NGUITools.AddChild( parent, prefab );
		
		UI_GiftBoxItem node = obj.GetComponent<UI_GiftBoxItem>();
		
		node.ReceivedGiftData = gift;
		node.setData(gift);
	}

	// ギフトボックス一覧
	private void setData( Gift gift )
	{
		setData(gift.ItemType, gift, gift.Rarity, gift.Name, gift.Message, 
				gift.Count, gift.GetTime, false, gift.LimitedTime);
	}
	
	// 受取済み一覧
	private void setData( ReceivedGift gift )
	{
		setData(gift.ItemType, gift, gift.Rarity, gift.Name, gift.Message, 
				gift.Count, gift.GetTime, true, gift.LimitedTime);
	}
	
	/// <summary>
	/// 実際の処理
	/// </summary>
	private void setData( GameEnum.Item itemType, IAssetBundleIcon model, GameEnum.Rarity giftRarity, string giftName, string message, 
												long giftCount, DateTime getDate, bool isReceived, DateTime limitedTime )
	{
		// 時間 or レアを消す
		if(isReceived == true)
		{
		    // Received rows never show an expiry. The label object is destroyed, not hidden.
		    Destroy(limitDateLabelObj);
		}
		else
		{
			// レアかどうか
			if( (int)giftRarity <= (int)GameEnum.Rarity.Bronze )
			{
				// Bronze or lower, by enum value, loses the rarity markers and never sets the
				// limit date. The Rarity enum order therefore decides this.
				foreach( GameObject obj in rarity )
				{
					Destroy(obj);
				}
			}
			else
			{
				// 時間が期限切れだったら・赤く表示する
				DateUtil.setLimitedTime(limitDate, ((GameEnum.Item.material == itemType) || (GameEnum.Item.adventureTeam == itemType)), limitedTime);
			}
		}

		TextUtil.setLabelText( this.name, giftName );
		AssetBundleIcon ASBIcon = icon.GetComponent<AssetBundleIcon>() as AssetBundleIcon;
		ASBIcon.setData(model, AssetBundleManager.IconType);
		
		TextUtil.setLabelText( this.description, StringUtil.getEscapeNText(message) );
		iconBg.spriteName = RaritySpriteUtil.getIconBgSpriteHasGlowName(giftRarity);
		
		//データ側から文字列に変換し、横の枚数の文字列につける
		if(itemType != GameEnum.Item.material && itemType != GameEnum.Item.trainingInformation)
		{
			//枚数の文字列表示
			giftCount = giftCount == (long)GameEnum.GetItemCountLogicType.LogicNonItemCount ? 0 : giftCount;
			// Count is shown except for material and training items. The LogicNonItemCount
			// sentinel is shown as 0, and the value is cast to int.
			this.count.text = CountText.getCountText( (int)giftCount, "枚"  );
		}
		
	}
	
	#region callback
	
	public void onClick_ListItem()
	{
		// Sent to the object three levels above target, which depends on the hierarchy depth.
		target.transform.parent.parent.parent.SendMessage("onClick_GiftBoxItem", this.giftData);
	}
	#endregion
}
