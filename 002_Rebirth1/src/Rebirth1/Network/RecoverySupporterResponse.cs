using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// サポーターの回復のレスポンス
    /// </summary>
    public class RecoverySupporterResponse : ResponseBase
    {
        private Supporter _supporter;
        
        public RecoverySupporterResponse()
        {
        }

        public Supporter Result
        {
            set
            {
                _supporter = value;
            }
        }
        
        /// <summary>
        /// サポーターモデル作成
        /// </summary>
        /// <param name="sql">SQLリスト</param>
        /// <param name="data">サポーター情報Dictionary</param>
        private void createSupporterData(List<string> sql, Dictionary<string, object> data)
        {
            // Each value is unboxed to long, so it must arrive as a boxed long; a missing key
            // throws KeyNotFoundException, and an int throws InvalidCastException.
            SupporterDatabaseManager.SupporterData oData = new SupporterDatabaseManager.SupporterData((long)data[JsonKey.SUPPORTER_ID]);
            oData.CurrentHitPoint = (long)data[JsonKey.CURRENT_HIT_POINT];
            oData.RecoveryTime = (long)data[JsonKey.RECOVERY_TIME];
            oData.Exp = (long)data[JsonKey.EXP];

            // The update query is only appended to the caller's list; running it is left to the
            // caller.
            sql.Add(SupporterDatabaseManager.GetUpdateExpAndHitPointAndRecoveryTimeSupporterQuery(oData));

            // Keyed by the supporter id; the entry is assigned after the query is queued.
            MasterDataManager.Instance.SupportersMasterData[oData.SupporterId] = oData;
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // success uses only the Supporter given through Result; the response dictionary is not
            // read.
            ServerData.Instance.updateSupporter(_supporter);

            complete(null);
        }
    }
}
