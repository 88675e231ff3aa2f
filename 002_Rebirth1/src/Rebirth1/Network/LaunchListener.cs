using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// On success, Response is cast to LaunchResponse with as, so the listener gets null if another
    /// type was stored.
    /// </summary>
    public class LaunchListener : Rebirth1.Network.DefaultRequestListener
    {
        private IEventListener Listener
        {
            set; get;
        }

        public LaunchListener(IEventListener listener) : base()
        {
            Listener = listener;
        }

        protected override void success()
        {
            // イベント通知
            Listener.onLaunch(Response as LaunchResponse);
        }

        /// <summary>
        /// The error code is forwarded unchanged to the screen's listener.
        /// </summary>
        protected override void error(int errorCode)
        {
            Listener.onLaunchFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onLaunch(LaunchResponse response);
            void onLaunchFailed(int errorCode);
        }
    }
}
