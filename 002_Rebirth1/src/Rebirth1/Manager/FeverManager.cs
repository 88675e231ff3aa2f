namespace Rebirth1.Manager
{
    /// <summary>
    /// FEVEREVENT情報の管理
    /// </summary>
    public class FeverManager
    {
        private static FeverManager _instance = new FeverManager();

        /// <summary>
        /// 最後にサーバーから受け取ったFEVEREVENT情報
        /// </summary>
        private FeverCampaign _serverRecvData;

        public static FeverManager Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// サーバーから受け取ったFEVEREVENT情報を現在の情報にする
        /// </summary>
        public void createServerRecvData(FeverCampaign feverCampaign)
        {
            _serverRecvData = feverCampaign;
            // The fever gauge of the menus reads the player's fever from gv.
            if (feverCampaign.FeverInfo != null)
            {
                gv.Instance.MyFeverInfo = new gv.FeverTime(feverCampaign.FeverInfo);
            }
        }
    }
}
