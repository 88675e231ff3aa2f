/*
 * Declares six MonoBehaviour screens for the friend menu: accept, invite, list, request, search
 * and top. Each has Start, Update, setup and OnGUI, inside a region labelled as a friend main-menu
 * movement test. Only the accept and top screens have an onTap that takes an index, and only the
 * top screen holds a cScrollSelect.
 */
using UnityEngine;

#region Friendメインメニュー移動テスト用.

public class mbFriendAcceptMain : MonoBehaviour
{
    #region メンバー変数.
	void Start()
    {}
	void Update ()
	{}
	void setup()
	{}
	void onTap(int idx)
	{}
		
	void OnGUI()
	{}
	#endregion
}

public class mbFriendInviteMain : MonoBehaviour
{
    #region メンバー変数.
	void Start()
    {}

	void Update ()
	{}

	void setup()
	{}

	void OnGUI()
	{}
	#endregion
}

public class mbFriendListMain : MonoBehaviour
{
    #region メンバー変数.
	void Start()
    {}

	void Update ()
	{}

	void setup()
	{}

	void OnGUI()
	{}
	#endregion
}

public class mbFriendRequestMain : MonoBehaviour
{
    #region メンバー変数.
	void Start()
    {}

	void Update ()
	{}

	void setup()
	{}

	void OnGUI()
	{}
	#endregion
}

public class mbFriendSearchMain : MonoBehaviour
{
    #region メンバー変数.
	void Start()
    {}

	void Update ()
	{}

	void setup()
	{}

	void OnGUI()
	{}
	#endregion
}

public class mbFriendTopMain : MonoBehaviour
{
    #region メンバー変数.
	Rebirth1.Common.cScrollSelect	m_select;

	void Start()
    {}

	void Update ()
	{}

	void setup()
	{}

	void onTap(int idx)
	{}
		
	void OnGUI()
	{}
	#endregion
}

#endregion
