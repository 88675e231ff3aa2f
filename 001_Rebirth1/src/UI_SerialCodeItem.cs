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

	private void setData(Gift gift)
	{
    }
}
