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

    public void setData(Information information)
    {
        TextUtil.setLabelText(labelTitle, information.Title);
        TextUtil.setLabelText(labelDescription, StringUtil.getEscapeNText(information.Description));
        TextUtil.setLabelText(labelStartDate, TimeUtil.getSlashDataText(information.StartDate));
    }


}
