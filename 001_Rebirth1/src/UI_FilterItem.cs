using UnityEngine;

/// <summary>
/// One row in a filter or sort list. Each createItem overload stores one enum value and, on click,
/// sends it to target by method name.
/// </summary>
public class UI_FilterItem : MyMonoBehaviour
{
	private delegate void ClickEventHandler();	
	
	[SerializeField]
	private UILabel				label;
	

	private GridBase.ItemFilterType		itemType;
	private GridBase.RarityFilterType	rarity;
	private GridBase.SortType			sort;
	private GridBase.MaterialFilterType	materialType;

	private GameObject			target;
	private ClickEventHandler	clickHandler;

	private GameObject Target
	{
		set { target = value; }
	}
	
	private ClickEventHandler handler
	{
		set { clickHandler = value; }
	}
	
	public static void createItem( GameObject target, GameObject parent, string prefabPath, string onClickEventName, GridBase.ItemFilterType type )
	{
		GameObject prefab = Resources.Load<GameObject>( prefabPath );
		GameObject obj = NGUITools.AddChild( parent, prefab );
				
		UI_FilterItem node = obj.GetComponent<UI_FilterItem>();

		node.Target = target;
		// The delegate reads node.itemType when clicked, not when created, so assigning the field
		// afterwards still works. DontRequireReceiver lets a target without that method ignore the
		// click.
		node.handler = delegate(){
			node.target.SendMessage( onClickEventName, node.itemType, SendMessageOptions.DontRequireReceiver );
		}; 
		
		node.label.text = RebirthUtil.getLocalizedMessage("ItemFilterType_" + type);
		node.itemType = type;		
	}
	
	public static void createItem( GameObject target, GameObject parent, string prefabPath, string onClickEventName, GridBase.RarityFilterType type )
	{
		GameObject prefab = Resources.Load<GameObject>( prefabPath );
		GameObject obj = NGUITools.AddChild( parent, prefab );
				
		UI_FilterItem node = obj.GetComponent<UI_FilterItem>();
		
		node.Target = target;
		node.handler = delegate(){
			node.target.SendMessage( onClickEventName, node.rarity, SendMessageOptions.DontRequireReceiver );
		}; 
		
		node.label.text = RebirthUtil.getLocalizedMessage("RarityFilterType_" + type);
		node.rarity = type;		
	}
	
	public static void createItem(GameObject target, GameObject parent, string prefabPath, string onClickEventName, GridBase.SortType type)
	{
		GameObject prefab = Resources.Load<GameObject>( prefabPath );
		GameObject obj = NGUITools.AddChild( parent, prefab );
		
		UI_FilterItem node = obj.GetComponent<UI_FilterItem>();
		
		node.Target = target;
		node.handler = delegate(){
			node.target.SendMessage( onClickEventName, node.sort, SendMessageOptions.DontRequireReceiver );
		}; 
		
		node.label.text = GridBase.getSortTypeText(type);
		node.sort = type;		
	}
	
	public static void createItem( GameObject target, GameObject parent, string prefabPath, string onClickEventName, GridBase.MaterialFilterType type )
	{
		GameObject prefab = Resources.Load<GameObject>( prefabPath );
		GameObject obj = NGUITools.AddChild( parent, prefab );
				
		UI_FilterItem node = obj.GetComponent<UI_FilterItem>();
		
		node.Target = target;
		node.handler = delegate(){
			node.target.SendMessage( onClickEventName, node.materialType, SendMessageOptions.DontRequireReceiver );
		}; 
		
		node.label.text = RebirthUtil.getLocalizedMessage("MaterialFilterType_" + type);
		node.materialType = type;		
	}

	public void onClick_Filter()
	{
		// clickHandler is assigned only in createItem, so rows must be built through it.
		this.clickHandler();
	}
}
