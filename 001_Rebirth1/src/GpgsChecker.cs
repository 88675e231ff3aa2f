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
				// On a failed sign-in the box offers three choices: retry, back to title, or quit.
				// Back and quit first reset the DSP bus to speaker output.
				MessageBox2.open3ButtonFacade(null, "Msg_Error_LoginFailed", "Label_Btn_Continue", delegate(int index)
				{
					PlayGamesPlatform.Instance.Authenticate(delegate(bool success)
					{
						// Set later, whenever the authentication callback arrives.
						this.isSignin = success;
					});
				},
				"Label_Btn_Back_to_Title", delegate(int index)
				{
					CriAtom.DisposeAllDspBusAll();
					CriCsAtom.allDspBusSetting(1, CriAtomEx.DspBusConfig.Output.Speakers);

					HomeScene.BackToTitle();

				}, delegate(int index)
				{
					CriAtom.DisposeAllDspBusAll();
					CriCsAtom.allDspBusSetting(1, CriAtomEx.DspBusConfig.Output.Speakers);

					UnityEngine.Application.Quit();

				}, false, 2);
			}

			first = false;
		}
	}
}
