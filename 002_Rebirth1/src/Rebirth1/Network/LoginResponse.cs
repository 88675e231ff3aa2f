using System.Collections.Generic;

using Rebirth1.Manager;


namespace Rebirth1.Network
{
	/// <summary>
	/// Login information. Need to judge according to their state the further action.
	/// </summary>
	public class LoginResponse : ResponseBase
	{
		/// <summary>
		/// About the status of the user.
		/// </summary>
		public enum UserState
		{
			/// <summary>
			/// In the state has not been set
			/// </summary>
			None = 0,
			/// <summary>
			/// In the first start
			/// </summary>
			Newer = 1,
			/// <summary>
			/// During the start of the unstarted_ tutorial
			/// </summary>
			Unstarted_Tutorial = 2,
			/// <summary>
			/// Since the tutorial has not been completed during the tutorial
			/// </summary>
			Tutorial = 3,
			/// <summary>
			/// Tutorial has been completed at creation
			/// </summary>
			Created = 4,
		}

		/// <summary>
		/// Starts as None, the enum's zero value. Casting an int outside 0 to 4 to UserState does
		/// not throw, so a state beyond Created can still be stored.
		/// </summary>
		private UserState state;
		public UserState State {
			set {
				this.state = value;
			}
			get {
				return this.state;
			}
		}

		/// <summary>
		/// ユーザー情報(新規ユーザーにはキャラクター作成後のログインで届く)
		/// </summary>
		private gv.User my;
		public gv.User My {
			set {
				this.my = value;
			}
			get {
				return this.my;
			}
		}

		/// <summary>
		/// 画面が従うサーバーの設定 (キーと値)
		/// </summary>
		private List<Rebirth1.Model.Config> configs;
		public List<Rebirth1.Model.Config> Configs {
			set {
				this.configs = value;
			}
		}

		/// <summary>
		/// キープアライブを送る間隔(秒)
		/// </summary>
		private float keepAliveSecond;
		public float KeepAliveSecond {
			set {
				this.keepAliveSecond = value;
			}
			get {
				return this.keepAliveSecond;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LoginResponse"/> class.
		/// </summary>
		public LoginResponse ()
		{
		}

		/// <summary>
		/// Same signature as in KeepAliveResponse and EvolveMateriaResponse.
		/// </summary>
		private void createFeverInfoData(Dictionary<string, object> feverInfo){
			FeverCampaign feverCampaign = new FeverCampaign(feverInfo);
			FeverManager.Instance.createServerRecvData(feverCampaign);
		}

		/// <summary>
		/// 所持数拡張の情報(キーはgvのプロパティ名)
		/// </summary>
		private void setExtendInfo(Dictionary<string, object> response){
			gv.Instance.ExtendWeaponGem = (long)response["ExtendWeaponGem"];
			gv.Instance.ExtendBikeGem = (long)response["ExtendBikeGem"];
			gv.Instance.ExtendMateriaGem = (long)response["ExtendMateriaGem"];
			gv.Instance.ExtendFriendGem = (long)response["ExtendFriendGem"];
			gv.Instance.ExtendWeaponCount = (long)response["ExtendWeaponCount"];
			gv.Instance.ExtendBikeCount = (long)response["ExtendBikeCount"];
			gv.Instance.ExtendMateriaCount = (long)response["ExtendMateriaCount"];
			gv.Instance.ExtendFriendCount = (long)response["ExtendFriendCount"];
			gv.Instance.ExtendWeaponLimit = (long)response["ExtendWeaponLimit"];
			gv.Instance.ExtendBikeLimit = (long)response["ExtendBikeLimit"];
			gv.Instance.ExtendMateriaLimit = (long)response["ExtendMateriaLimit"];
		}

		/// <summary>
		/// ルーレットの使用ジェム数(キーはgvのプロパティ名)
		/// </summary>
		private void setRouletteUseGemInfo(Dictionary<string, object> response){
			gv.Instance.RouletteUseGem1 = (long)response["RouletteUseGem1"];
			gv.Instance.RouletteUseGem2 = (long)response["RouletteUseGem2"];
			gv.Instance.RouletteUseGem3 = (long)response["RouletteUseGem3"];
			gv.Instance.RouletteUseGem4 = (long)response["RouletteUseGem4"];
			gv.Instance.RouletteUseGem5 = (long)response["RouletteUseGem5"];
			gv.Instance.RouletteUseGem6 = (long)response["RouletteUseGem6"];
			gv.Instance.RouletteUseGem7 = (long)response["RouletteUseGem7"];
			gv.Instance.RouletteUseGem8 = (long)response["RouletteUseGem8"];
			gv.Instance.RouletteUseGem9 = (long)response["RouletteUseGem9"];
		}

        /// <summary>
        /// Response has been returned normally.
        /// </summary>
		public override void success (
			HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			//FEVERLISTを作成
			Dictionary<string, object> feverInfo = Commonlib.getResponseParamName<Dictionary<string, object>>(response, JsonKey.FEVER_INFO);
			createFeverInfoData(feverInfo);

			setExtendInfo(response);
			setRouletteUseGemInfo(response);

			gv.Instance.My = this.my;
			gv.Instance.KeepAliveSecond = this.keepAliveSecond;
			ConfigManager.getInstance().setValues(this.configs);
			ServerData.reset();

			complete(null);
		}
	}
}
