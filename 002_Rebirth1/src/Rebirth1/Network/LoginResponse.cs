using System.Collections.Generic;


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
		}

		private void setExtendInfo(Dictionary<string, object> response){
		}

		private void setRouletteUseGemInfo(Dictionary<string, object> response){
		}

        /// <summary>
        /// Response has been returned normally.
        /// </summary>
		public override void success (
			HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
		}
	}
}
