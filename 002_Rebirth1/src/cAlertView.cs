using UnityEngine;
using System.Runtime.InteropServices;

public class cAlertView {

	[DllImport ("__Internal")]
	private static extern void showAlertInfo(string title, string message, string buttonTitle, string objectForButtonCB, string methodForButtonCB);
	
	[DllImport ("__Internal")]
	private static extern void showAlertConfirm(string title, string message, string button0Title, string button1Title, string objectForButtonCB, string methodForButtonCB);

	/** 
	 * AlertView 表示
	 */
	public static void Open (string title, string message, string buttonTitle, string objectForButtonCB, string methodForButtonCB)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			#if UNITY_IPHONE
			showAlertInfo(title, message, buttonTitle, objectForButtonCB, methodForButtonCB);
			#endif
		}
	}

	/** 
	 * AlertView 表示
	 */
	public static void Open (string title, string message, string button0Title, string button1Title, string objectForButtonCB, string methodForButtonCB)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			#if UNITY_IPHONE
			showAlertConfirm(title, message, button0Title, button1Title, objectForButtonCB, methodForButtonCB);
			#endif
		}
	}
}
