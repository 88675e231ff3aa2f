using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// Forwards the support page result. Response is cast with as to GetSupportPageUrlResponse,
    /// which is null if another type was stored.
    /// </summary>
    public class GetSupportPageUrlListener : Rebirth1.Network.DefaultRequestListener
    {
        private IEventListener Listener
        {
            set; get;
        }
        /// <summary>
        /// listener is stored as is; a null listener fails only when a result arrives.
        /// </summary>
        public GetSupportPageUrlListener(IEventListener listener) : base()
        {
            Listener = listener;
        }

        // 利用規約ページ取得成功 
        protected override void success()
        {
            // 利用規約ページ取得イベント通知
            Listener.onGetSupportPageUrl(Response as GetSupportPageUrlResponse);
        }

        // 利用規約ページ取得失敗
        protected override void error(int errorCode)
        {
            // エラーイベント通知
            Listener.onGetSupportPageUrlFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onGetSupportPageUrl(GetSupportPageUrlResponse response);
            void onGetSupportPageUrlFailed(int errorCode);
        }
    }
}
