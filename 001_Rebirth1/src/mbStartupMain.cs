/*
 * mbStartupMain tracks startup in an eStat whose states are listed as caching, login with OK and
 * fail outcomes, and character creation with OK and fail outcomes. It implements the login and
 * create-character listener interfaces, so it receives success responses, integer error codes and
 * a float login progress. Text is shown through putText overloads for a message or a progress
 * value. It also keeps the user state from the login response.
 */
using UnityEngine;
using Rebirth1.Network;

public class mbStartupMain : MonoBehaviour, LoginListener.IEventListener, CreateCharacterListener.IEventListener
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

	// Use this for initialization
	void Start ()
    {}

	// Update is called once per frame
	void Update ()
	{}

	void putText(string message)
	{}

	void putText(float progress)
	{}

	#region ログイン.
	public void onLogin(LoginResponse arg)
	{}

	public void onLoginFailed(int errorCode)
	{}

	public void onLoginProgress(float p)
	{}
	#endregion

	#region キャラクター作成
	public void onCreateCharacter(CreateCharacterResponse response)
	{}

	public void onCreateCharacterFailed(int errorCode)
	{}
	#endregion
}
