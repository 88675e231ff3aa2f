using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// UIView
/// </summary>
public partial class mbAlertView : MonoBehaviour {
	
	// UIViewの解像度(UIViewのComponent→Rect→URect)
	private const int LAYOUT_WIDTH  = 568;
	/// <summary>
	/// This is the reference layout, which the GUI matrix scales to the screen on Android.
	/// </summary>
	private const int LAYOUT_HEIGHT = 433;
	
	// UIAlertview横幅
	private const int WINDOW_WIDTH = 454;

	// matrix
	private Matrix4x4 m_guiMatrix;
	
	// inspector からcreateされるので、自分で作らない場合は、仕方ないので登録する
	private GUISkin m_guiSkin;

	// UIAlertView表示座標
	private Rect m_rect;
	
	// タイトル
	private string m_title;
	
	// messageメッセージ
	private string m_message;
	
	// ボタンのコールバック用オブジェクト名
	private string m_objectForButtonCB;
	
	// ボタンのコールバック用メソッド名
	private string m_methodForButtonCB;
	
	// ボタンのコールバック配列
	private List<string> m_buttons;
	
	void Awake()
	{
		// 実機の場合は、Screen.height, Screen.widthに設定する
		m_rect.x      = 0;
		m_rect.y      = 0;
		// Covers the full screen until the first Window call shrinks and centres it.
		m_rect.width  = Screen.width;
		m_rect.height = Screen.height;
		
		// Buttons can be added only after Awake, because the list is created here.
		this.m_buttons = new List<string>();
		
		this.calcGuiMatrix();
	}
	
	void OnGUI(){
		GUI.color  = Color.white;
	    GUI.matrix = m_guiMatrix;
		
		GUI.skin   = m_guiSkin;
		
		// The returned rect is kept so the window keeps any move between frames.
		m_rect = GUI.Window(0, m_rect, Window, "");
	}
	
	void Window(int id) {
		// Centres the window on the reference layout, at (284, 216) for 568x433.
		m_rect.center = new Vector2(LAYOUT_WIDTH/2, LAYOUT_HEIGHT/2);
	
		// Adds one 30-unit line per 14 characters: a 30-character message gives 121 + 2*30 = 181.
		var height = 121 + ( m_message.Length / 14 ) * 30;
		
		m_rect.width  = WINDOW_WIDTH;
		m_rect.height = height;
		
		GUILayout.BeginVertical(GUILayout.Width( m_rect.width ), GUILayout.Height( m_rect.height ));
		
		GUILayout.Box( m_title, GUILayout.Width( m_rect.width - 4 ), GUILayout.Height( 18 ) );
	    GUILayout.Space(12);
		
		GUILayout.BeginHorizontal();
		{
			GUILayout.Space(6);
		    // The message box takes half the width and 80 percent of the height.
		    GUILayout.Box(m_message, GUILayout.Width( m_rect.width /2 ), GUILayout.Height((m_rect.height * 80 /100)));
			GUILayout.Space(6);
		}
		GUILayout.EndHorizontal();
		
		 GUILayout.FlexibleSpace();
		
		for( int i = 0; i < m_buttons.Count; i++ ) {
			if( GUILayout.Button( m_buttons[i] ) ) {
				// Passes the zero-based index, in the order the buttons were added.
				callback( i );
			}
		}
		GUILayout.EndVertical();
		
		this.AdjustWindowRect();
	}
	
	
    public void AddButton(string text) {
        this.m_buttons.Add(text);
	}
	
	/// <summary>
	/// ボタンの追加削除
	/// </summary>
	public void ClearButton() {		
	    this.m_buttons.Clear();
	}
	
	// Sets the callback.
	/// <param name='objectName'>
	/// Object name.
	/// </param>
	/// <param name='methodName'>
	/// Method name.
	/// </param>
	public void SetCallback(string objectName, string methodName) {
       	this.m_objectForButtonCB = objectName;
       	this.m_methodForButtonCB = methodName;
	}

		// Callback the specified idx.
	/// <param name='idx'>
	/// Index.
	/// </param>
	void callback(int idx) {
	    // No callback is sent until both the object and method names are set.
	    if (string.IsNullOrEmpty(this.m_objectForButtonCB) || string.IsNullOrEmpty(this.m_methodForButtonCB)) {
	        return;
	    }
		var gameObject = GameObject.Find(this.m_objectForButtonCB);
		if (gameObject == null) {
	        Debug.Log("GameObject not found: " + this.m_objectForButtonCB);
			return;
		}
		gameObject.SendMessage(this.m_methodForButtonCB, idx);
	}
	
	/// <summary>
	/// GUIの更新（Android端末向け）
	/// </summary>
	void calcGuiMatrix() {
		if( Application.platform == RuntimePlatform.Android ) {
			Vector3 scale = new Vector3(Screen.width / (float)LAYOUT_WIDTH, Screen.height / (float)LAYOUT_HEIGHT, 1.0f);
			m_guiMatrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, scale);
		}
	}
	
	/// <summary>
	/// 大きさを変えたウィンドウを基準レイアウトの中央に置き直す
	/// </summary>
	void AdjustWindowRect() {
		m_rect.x = (LAYOUT_WIDTH  - m_rect.width)  / 2;
		m_rect.y = (LAYOUT_HEIGHT - m_rect.height) / 2;
	}
	
	public string title { set { this.m_title = value; } }
	public string message { set { this.m_message = value; } }
}
