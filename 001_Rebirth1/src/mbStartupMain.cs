/*
 * mbStartupMain tracks startup in an eStat whose states are listed as caching, login with OK and
 * fail outcomes, and character creation with OK and fail outcomes. It implements the login and
 * create-character listener interfaces, so it receives success responses, integer error codes and
 * a float login progress. Text is shown through putText overloads for a message or a progress
 * value. It also keeps the user state from the login response.
 */
using UnityEngine;
using Rebirth1.Network;

public class mbStartupMain : MonoBehaviour, LaunchListener.IEventListener, LoginListener.IEventListener, CreateCharacterListener.IEventListener
{

	private enum eStat
	{
		NONE,

		CACHING,
		LOGIN,
		LOGIN_OK,
		LOGIN_FAIL,

		CREATE_CHARA,
		CREATE_CHARA_OK,
		CREATE_CHARA_FAIL,
	}
	eStat m_stat;

	private LoginResponse.UserState m_isNewUser;

	// 表示中の文言と入力中の名前
	string m_text = "";
	string m_name = "";

	// Use this for initialization
	void Start ()
    {
		launch();
	}

	// Update is called once per frame
	void Update ()
	{
		// キャラクターのあるユーザーはメニューへ
		if (m_stat == eStat.LOGIN_OK && m_isNewUser != LoginResponse.UserState.Newer) {
			m_stat = eStat.NONE;
			FileManager.Instance.ChangeScene("Menu");
		}
	}

	void OnGUI()
	{
		GUILayout.Label(m_text);
		// 新規ユーザーは名前を入れてキャラクター作成
		if ((m_stat == eStat.LOGIN_OK && m_isNewUser == LoginResponse.UserState.Newer) || m_stat == eStat.CREATE_CHARA_FAIL) {
			GUILayout.Label("名前");
			m_name = GUILayout.TextField(m_name);
			if (GUILayout.Button("OK")) {
				m_stat = eStat.CREATE_CHARA;
				putText("通信中");
				CreateCharacterRequest.send(new CreateCharacterListener(this), m_name);
			}
		}
		else if (m_stat == eStat.LOGIN_FAIL) {
			if (GUILayout.Button("リトライ")) {
				launch();
			}
		}
	}

	void putText(string message)
	{
		m_text = message;
	}

	void putText(float progress)
	{
		m_text = "通信中 " + (int)(progress * 100) + "%";
	}

	// 起動情報 (アセットバンドルの一覧) を受け取ってからログイン
	void launch()
	{
		m_stat = eStat.CACHING;
		putText("通信中");
		LaunchRequest.send(new LaunchListener(this));
	}

	void login()
	{
		m_stat = eStat.LOGIN;
		putText("通信中");
		LoginRequest.send(new LoginListener(this), "");
	}

	#region 起動
	public void onLaunch(LaunchResponse response)
	{
		login();
	}

	public void onLaunchFailed(int errorCode)
	{
		m_stat = eStat.LOGIN_FAIL;
		putText("通信できませんでした (" + errorCode + ")");
	}
	#endregion

	#region ログイン.
	public void onLogin(LoginResponse arg)
	{
		m_isNewUser = arg.State;
		m_stat = eStat.LOGIN_OK;
		RegularHttpRequest.Instance.setInterval(arg.KeepAliveSecond);
		putText((m_isNewUser == LoginResponse.UserState.Newer) ? "名前を入力してください" : "ログインしました");
	}

	public void onLoginFailed(int errorCode)
	{
		m_stat = eStat.LOGIN_FAIL;
		putText("ログインできませんでした (" + errorCode + ")");
	}

	public void onLoginProgress(float p)
	{
		putText(p);
	}
	#endregion

	#region キャラクター作成
	public void onCreateCharacter(CreateCharacterResponse response)
	{
		m_stat = eStat.CREATE_CHARA_OK;
		login();
	}

	public void onCreateCharacterFailed(int errorCode)
	{
		m_stat = eStat.CREATE_CHARA_FAIL;
		putText((errorCode == ErrorCode.Error_Input_String_Empty) ? "名前が入力されていません" : "キャラクターを作成できませんでした (" + errorCode + ")");
	}
	#endregion
}
