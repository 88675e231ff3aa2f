using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// Represents a /launch response.
    /// </summary>
	public class LaunchResponse : ResponseBase
	{
		/// <summary>
		/// Dictionary keys are unique, so one bundle name maps to exactly one int. The map is
		/// stored by reference.
		/// </summary>
		Dictionary<string, int> assetBundleList;
		public Dictionary<string, int> AssetBundleList {
			set {
				this.assetBundleList = value;
			}
		}
		/// <summary>
		/// False until set.
		/// </summary>
		bool appleJudging;
		public bool AppleJudging {
			set {
				this.appleJudging = value;
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="LaunchResponse"/> class.
        /// </summary>
		public LaunchResponse ()
		{
		}
		
		/// <summary>
		/// Response has been returned normally.
		/// </summary>
		public override void success (
			HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			complete(null);
		}
	}
}
