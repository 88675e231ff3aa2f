using CriWareFramework.Facade;
using GooglePlayGames;
using UnityEngine;

public class GpgsChecker : MonoBehaviour
{
	public bool isSignin { private set; get; }

	bool first = true;

	/// <summary>
	/// Runs only on the first Update. isSignin holds the sign-in state at that moment.
	/// </summary>
	private void Update()
	{
		if (first == true)
		{
			this.isSignin = PlayGamesPlatform.Instance.localUser.authenticated;

			if (this.isSignin == false)
			{
				// On a failed sign-in the box offers two choices: retry, or back to title. Back
				// first resets the DSP bus to speaker output.
				MessageBox.Instance.yesNo("", RebirthUtil.getLocalizedMessage("Msg_Error_LoginFailed"), "Label_Btn_Continue", "Label_Btn_Back_to_Title", delegate(MessageBox.Selected selected)
				{
					MessageBox.Instance.close();
					if (selected == MessageBox.Selected.Yes)
					{
						PlayGamesPlatform.Instance.Authenticate(delegate(bool success)
						{
							// Set later, whenever the authentication callback arrives.
							this.isSignin = success;
						});
						return;
					}
					CriAtom.DisposeAllDspBusAll();
					CriCsAtom.allDspBusSetting(1, CriAtomEx.DspBusConfig.Output.Speakers);

					MenuHelper.changeSceneTitle();
				});
			}

			first = false;
		}
	}
}
