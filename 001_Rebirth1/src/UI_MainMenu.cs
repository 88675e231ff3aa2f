using UnityEngine;
using Rebirth1.Network;

public class UI_MainMenu : MyMonoBehaviour {
    private void Awake()
	{
        // 右下のユーザー情報にデータを反映させる
        RequestHelper.getUserData(new GetUserDataListener.beginMainMenuListener());
    }

    private void OnDestroy()
    {
    }

}
