using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// Forwards the receipt result. Response is cast with as to SendReceiptResponse, which is null
    /// if another type was stored.
    /// </summary>
    public class SendReceiptListener : Rebirth1.Network.DefaultRequestListener
    {
        public SendReceiptListener(IEventListener listener) : base()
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
            Listener.onSendReceipt(Response as SendReceiptResponse);
        }

        /// <summary>
        /// The error code is forwarded unchanged to the screen.
        /// </summary>
        protected override void error(int errorCode)
        {
            Listener.onSendReceiptFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onSendReceipt(SendReceiptResponse response);
            void onSendReceiptFailed(int errorCode);
        }
    }
}
