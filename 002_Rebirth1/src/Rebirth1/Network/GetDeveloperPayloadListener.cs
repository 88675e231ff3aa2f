using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// Forwards the payload result. Response is cast with as to GetDeveloperPayloadResponse, which
    /// is null if another type was stored.
    /// </summary>
    public class GetDeveloperPayloadListener : Rebirth1.Network.DefaultRequestListener
    {
        public GetDeveloperPayloadListener(IEventListener listener) : base()
        {

            Listener = listener;
        }

        IEventListener Listener
        {
            set; get;
        }

        protected override void success()
        {
            // 通信完了通知
            Listener.onGetDeveloperPayload(Response as GetDeveloperPayloadResponse);
        }

        /// <summary>
        /// The error code is forwarded unchanged to the screen.
        /// </summary>
        protected override void error(int errorCode)
        {
            Listener.onGetDeveloperPayloadFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onGetDeveloperPayload(GetDeveloperPayloadResponse response);
            void onGetDeveloperPayloadFailed(int errorCode);
        }
    }
}
