using System.Collections.Generic;
using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// Represents a /keepAlive response.
    /// </summary>
	public class KeepAliveResponse : ResponseBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="KeepAliveResponse"/> class.
		/// </summary>
		public KeepAliveResponse ()
		{
		}

		/// <summary>
		/// Takes the fever info as a string-keyed dictionary, with the same signature as in
		/// EvolveMateriaResponse and LoginResponse.
		/// </summary>
		private void createFeverInfoData(Dictionary<string, object> feverInfo){
			FeverCampaign feverCampaign = new FeverCampaign(feverInfo);
			FeverManager.Instance.createServerRecvData(feverCampaign);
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

			complete(null);
		}
	}
}
