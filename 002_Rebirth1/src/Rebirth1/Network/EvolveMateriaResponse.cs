using System.Collections.Generic;
using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// Represents the response to the /evolveMateria.
    /// </summary>
    public class EvolveMateriaResponse : ResponseBase
    {	
		/// <summary>
		/// Assigning stores the Materia reference, so changes made later through that reference are
		/// visible here.
		/// </summary>
		Materia evolveMateria;
		public Materia EvolveMateria {
			get {
				return this.evolveMateria;
			}
			set {
				this.evolveMateria = value;
			}
		}

		/// <summary>
		/// 大成功なら1以上
		/// </summary>
		public int great_success { get; set; }
	
        /// <summary>
        /// Initializes a new instance of the <see cref="EvolveMateriaResponse"/> class.
        /// </summary>
        public EvolveMateriaResponse()
        {
        }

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
			ServerData.Instance.updateMateria(this.evolveMateria);

			//FEVERLISTを作成
			Dictionary<string, object> feverInfo = Commonlib.getResponseParamName<Dictionary<string, object>>(response, JsonKey.FEVER_INFO);
			createFeverInfoData(feverInfo);

			complete(null);
		}
    }
}
