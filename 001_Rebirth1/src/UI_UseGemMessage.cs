/*
 * The node is parented to target and destroys itself at every end: No, a failed use, or the user
 * data coming back or failing. The handler runs only after a use succeeds, once the user data has
 * been read again, and it receives the use answer even when that read fails.
 */
using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// クリスタルを使う確認 (フィーバーゲージ): 使う数と持っている数を見せ, はいでクリスタルを使う. 使ったら
/// サーバーにあるプレイヤーの情報 (減ったクリスタル) を読み直して, 呼び出し元に結果を渡す.
/// </summary>
public class UI_UseGemMessage : MyMonoBehaviour, UseCrystalListener.IEventListener, GetUserDataListener.IEventListener
{
	public delegate void UseCrystalHandler(UseCrystalResponse response);

	/// <summary>
	/// The crystals one use spends.
	/// </summary>
	private const int UseGemNum = 1;

	private GameObject target;
	private UseCrystalHandler handler;
	/// <summary>
	/// Kept from the use answer until the user data arrives, since the handler gets it only then.
	/// </summary>
	private UseCrystalResponse response;

	/// <summary>
	/// The message (key) is shown with the crystals used and the crystals held.
	/// </summary>
	public static void create(GameObject target, UseCrystalHandler onUseCrystal, string messageKey)
	{
		UI_UseGemMessage node = new GameObject("UI_UseGemMessage").AddComponent<UI_UseGemMessage>();
		node.transform.parent = target.transform;
		node.target = target;
		node.handler = onUseCrystal;
		// {0} gets UseGemNum (1) and {1} gets Crystal.AllCrystal, such as 25.
		string message = StringUtil.getMessageText(RebirthUtil.getLocalizedMessage(messageKey), UseGemNum, Crystal.AllCrystal);
		MessageBox.Instance.yesNo("", message, handler: node.onSelected);
	}

	private void onSelected(MessageBox.Selected selected)
	{
		MessageBox.Instance.close();
		if (selected == MessageBox.Selected.Yes)
		{
			UseCrystalRequest.send(new UseCrystalListener(this), GameEnum.Shop.FEVER);
		}
		else
		{
			Destroy(gameObject);
		}
	}

	public void onUseCrystal(UseCrystalResponse response)
	{
		this.response = response;
		RequestHelper.getUserData(this);
	}

	public void onUseCrystalFailed(int errorCode)
	{
		// DontRequireReceiver lets a target without onUseCrystalFailed ignore the failure without
		// an error.
		target.SendMessage("onUseCrystalFailed", errorCode, SendMessageOptions.DontRequireReceiver);
		Destroy(gameObject);
	}

	public void onGetUserData(gv.User result)
	{
		gv.Instance.My = result;
		handler(response);
		Destroy(gameObject);
	}

	public void onGetUserDataFailed()
	{
		handler(response);
		Destroy(gameObject);
	}
}
