using UnityEngine;

public class UI_MainMenu : MyMonoBehaviour {
    private void Awake()
	{
        // 右下のユーザー情報にデータを反映させる
        user.refleshUserInfo();
    }

    private void OnDestroy()
    {
    }

}
