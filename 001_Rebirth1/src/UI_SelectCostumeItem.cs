using UnityEngine;

/// <summary>
/// Costume cell with an icon, a name and a marker for new items.
/// </summary>
public class UI_SelectCostumeItem : MyMonoBehaviour
{
	#region Inspector Field
	[SerializeField] private UISprite icon;
	[SerializeField] private UILabel name;
	[SerializeField] private GameObject newObject;
	#endregion
	public void onClick_SelectCostumeItem()
	{
    }
}
