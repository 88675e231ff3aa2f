/*
 * Wraps the fever dictionary received from the server. FeverInfo returns that same dictionary, not
 * a copy, and FeverManager builds gv.FeverTime from it only when it is non-null.
 */
using System.Collections.Generic;

namespace Rebirth1.Manager
{
    /// <summary>
    /// サーバーから受け取ったFEVEREVENT情報
    /// </summary>
    public class FeverCampaign
    {
        private Dictionary<string, object> _feverInfo;

        public FeverCampaign(Dictionary<string, object> feverInfo)
        {
            _feverInfo = feverInfo;
        }

        public Dictionary<string, object> FeverInfo
        {
            get
            {
                return _feverInfo;
            }
        }
    }
}
