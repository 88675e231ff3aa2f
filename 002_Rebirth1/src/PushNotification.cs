using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
/// Push notification class.
///
///  プッシュ通知用クラス
/// </summary>
/// <description>
/// Push notification class.
/// </description>
public class PushNotification : UniqueComponent<PushNotification>
{
		#region フィールド宣言
		/// <summary>
		/// Four key sets follow: BRASALIO and Hardy, each with Debug and Production.
		/// pushNotification_Initialize_ takes an application key and a client key together, so take
		/// both from the same set.
		/// </summary>
		private const string CC2Debug_Application_Key = "YOUR_DEBUG_APPLICATION_KEY_1";
		private const string CC2Debug_Client_Key = "YOUR_DEBUG_CLIENT_KEY_1";
		private const string CC2Debug_Sender_ID = "YOUR_SENDER_ID_1";

		private const string CC2Production_Application_Key = "YOUR_PRODUCTION_APPLICATION_KEY_1";
		private const string CC2Production_Client_Key = "YOUR_PRODUCTION_CLIENT_KEY_1";
		private const string CC2Production_Sender_ID = "YOUR_SENDER_ID_1";

		private const string HardyDebug_Application_Key = "YOUR_DEBUG_APPLICATION_KEY_2";
		private const string HardyDebug_Client_Key = "YOUR_DEBUG_CLIENT_KEY_2";
		private const string HardyDebug_Sender_ID = "YOUR_SENDER_ID_2";

		private const string HardyProduction_Application_Key = "YOUR_PRODUCTION_APPLICATION_KEY_2";
		private const string HardyProduction_Client_Key = "YOUR_PRODUCTION_CLIENT_KEY_2";
		private const string HardyProduction_Sender_ID = "YOUR_SENDER_ID_2";

		private const string CC2Debug_Bundle_ID = "com.example.app0005";
		private const string CC2Production_Bundle_ID = "com.example.dev0005";

		/// <summary>
		/// Static, so it is shared by every PushNotification and survives scene loads. It goes back
		/// to false only when the script domain reloads, such as on app restart.
		/// </summary>
		private static bool IsSendOnce = false;
		#endregion

		/// <summary>
		/// Initialize.
		/// </summary>
		/// <description>
		/// Initialize.
		/// </description>
		[DllImport("__Internal")]
		private static extern void pushNotification_Initialize_(string applicationKey, string clientKey, string deviceToken);

		/// <summary>
		/// Set config.
		/// </summary>
		/// <description>
		/// Set config.
		/// </description>
		[DllImport("__Internal")]
		private static extern void pushNotification_SetConfig_(bool pushSetting);

		/// <summary>
		/// Get bundle identifier.
		/// </summary>
		/// <returns>The bundle identifier.</returns>
		[DllImport("__Internal")]
		private static extern string pushNotification_GetBundleIdentifier_();

		/// <summary>
		/// Delete badge.
		/// </summary>
		[DllImport("__Internal")]
		private static extern void pushNotification_DeleteBadge_();

		#region private protected 系
		/// <summary>
		/// Initialize()の前に呼ばれる
		/// </summary>
		protected override void initialize()
		{
		}

		/// <summary>
		/// Update.
		/// </summary>
		void Update()
		{
		}
		#endregion

		#region public 系
		/// <summary>
		/// Set config.
		/// </summary>
		/// <param name="pushEnable">Push enable.</param>
		public void setConfig(bool pushEnable)
		{
		}
		#endregion
}
