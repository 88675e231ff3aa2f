/*
 * mbLineMessage holds a message string, a visible flag and a Rect. The string and flag are set
 * through setMessage and setVisible, and OnGUI is Unity's immediate-mode drawing method.
 */
using UnityEngine;

public class mbLineMessage : MonoBehaviour
{		
	#region メンバー変数
	string	m_message;
	bool	m_visible;
	Rect	m_rect;
	#endregion
	#region プロパティ
	#endregion
	
	#region unity
	void Awake()				// 実体を作成した直後の初期化処理.
    {}

	void Start()				// 初回のUpdateの前に呼ばれる.
    {}
	
	void Update()				// 毎フレーム呼ばれる.
    {}
	
	void OnGUI()				// 描画処理を実行.
    {
    }
    #endregion

	#region ユーティリティ
	public	void	setMessage(string message){}
	public	void	setVisible(bool f){}
	#endregion
}
