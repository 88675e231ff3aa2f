using UnityEngine;
using Rebirth1.Model;

public class UI_SerialCodeItem : MyMonoBehaviour
{
	#region Inspector Field
	[SerializeField] private UISprite icon;
	[SerializeField] private UISprite iconBg;
	[SerializeField] private UILabel name;
	[SerializeField] private UILabel count;
	[SerializeField] private GameObject[] rarity;
	[SerializeField] private UIAtlas iconAtlas;
	#endregion

	#region Local Field
	private GameObject target;
	private Gift giftData;
	#endregion

	#region Property
    private GameObject Target {
        set {
			target = value;
        } }

    /// <summary>
    /// Assigning a gift redraws the cell at once. The property is private, so only this class
    /// assigns it.
    /// </summary>
    private Gift GiftData {
        set {
			giftData = value;
            setData(value);
        } }
	#endregion

	/// <summary>
	/// A row of the gifts a serial code gave, under parent.
	/// </summary>
	public static void create(GameObject target, GameObject parent, Gift gift)
	{
		GameObject obj = new GameObject(gift.Name);
		obj.transform.parent = parent.transform;
		UI_SerialCodeItem node = obj.AddComponent<UI_SerialCodeItem>();
		node.Target = target;
		node.GiftData = gift;
	}

	private void setData(Gift gift)
	{
		icon.spriteName = gift.AssetName;
		name.text = gift.Name;
		count.text = "x" + gift.Count;
		for (int i = 0; i < rarity.Length; i++)
		{
			rarity[i].SetActive(i == (int)gift.Rarity);
		}
    }
}
