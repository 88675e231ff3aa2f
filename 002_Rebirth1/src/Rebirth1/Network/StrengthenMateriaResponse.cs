using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{    
    /// <summary>
    /// マテリア強化のレスポンス
    /// </summary>
    public class StrengthenMateriaResponse : ResponseBase
    {
        private Materia _strengthenedMateria;
        public StrengthenMateriaResponse()
        {
        }
        
        public Materia StrengthenedMateria
        {
            // Private setter, so the materia can only be assigned from inside this class; success
            // hands the field to updateMateria as it stands.
            private set
            {
                _strengthenedMateria = value;
            }
            get
            {
                return _strengthenedMateria;
            }
        }

        /// <summary>
        /// FEVEREVENT情報作成
        /// </summary>
        /// <param name="feverInfo">FEVEREVENT情報</param>
        private void createFeverInfoData(Dictionary<string, object> feverInfo)
        {
            FeverCampaign feverCampaign = new FeverCampaign(feverInfo);
            FeverManager.Instance.createServerRecvData(feverCampaign);
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // The materia is updated before the fever list is rebuilt, and the caller is told of
            // success only after both.
            ServerData.Instance.updateMateria(this._strengthenedMateria);

            //FEVERLISTを作成
            Dictionary<string, object> feverInfo = Commonlib.getResponseParamName<Dictionary<string, object>>(response, JsonKey.FEVER_INFO);
            createFeverInfoData(feverInfo);

            complete(null);
        }
    }
}
