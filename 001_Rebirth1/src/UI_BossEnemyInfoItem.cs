using Rebirth1.Model;
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour directly, unlike the sibling item classes, which use MyMonoBehaviour.
/// </summary>
public class UI_BossEnemyInfoItem : MonoBehaviour
{
	#region member
	[SerializeField]
	private GameObject topDropItemParent;

	[SerializeField]
	private GameObject dropItemParent;

	[SerializeField]
	private GameObject icon;

	[SerializeField]
	private UILabel hp;

	[SerializeField]
	private UILabel tolerance;

	[SerializeField]
	private UISprite[] toleranceIcon;

	[SerializeField]
	private UILabel weakness;

	[SerializeField]
	private UISprite[] weaknessIcon;

	[SerializeField]
	private UILabel name;
	#endregion

	#region public method
	/// <summary>
	/// Static, so it is called on the type with a parent object and a Boss rather than on an
	/// existing item.
	/// </summary>
	public static void create(GameObject parent, Boss boss)
	{
		UI_BossEnemyInfoItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_BOSS_ENEMY_INFO_ITEM_PREFAB)).GetComponent<UI_BossEnemyInfoItem>();
		node.name.text = boss.Name;
		node.hp.text = "HP " + boss.Hp;
	}
	#endregion
}
