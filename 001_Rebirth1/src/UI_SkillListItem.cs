using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// Holds only the four display objects of one skill row and no data of its own.
/// </summary>
public class UI_SkillListItem : MonoBehaviour
{
	[SerializeField] private GameObject skillName;				// スキル名
	[SerializeField] private GameObject skilllevel;			// スキルレベル
	[SerializeField] private GameObject needLevel;				// 必要レベル
	[SerializeField] private GameObject skillDescription;		// スキル説明
}
