using UnityEngine;
using Rebirth1.Model;

public class UI_Information : MyMonoBehaviour {

	[SerializeField] UILabel	labelDescription;			// 説明
    [SerializeField] UILabel	labelTitle;                 // タイトル
	[SerializeField] UILabel 	labelStartDate;				// 時間
    /// <summary>
    /// Row height that UI_InformationList reads to lay out each notice.
    /// </summary>
    [SerializeField] internal float objectHeight;

}
