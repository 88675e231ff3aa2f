using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// Forwards the keep-alive result to the screen listener.
    /// </summary>
    public class KeepAliveListener : Rebirth1.Network.DefaultRequestListener
    {
        public KeepAliveListener(IEventListener listener) : base()
        {
            Listener = listener;
        }

        IEventListener Listener
        {
            set; get;
        }

        /// <summary>
        /// Success carries no data; the listener only learns that the call went through.
        /// </summary>
        protected override void success()
        {
            // イベント通知
            Listener.onKeepAlive();
        }

        protected override void error(int errorCode)
        {
            Listener.onKeepAliveFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onKeepAlive();
            void onKeepAliveFailed(int errorCode);
        }
    }
}
