using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// Forwards login results. On success, Response is cast with as to LoginResponse, which is null
    /// for any other type.
    /// </summary>
    public class LoginListener : Rebirth1.Network.DefaultRequestListener
    {
        public LoginListener(IEventListener listener) : base()
        {
            Listener = listener;
        }

        private IEventListener Listener
        {
            set; get;
        }

        protected override void success()
        {
            // 通信完了通知
            Listener.onLogin(Response as LoginResponse);

        }

        /// <summary>
        /// The error code from DefaultRequestListener is forwarded unchanged.
        /// </summary>
        protected override void error(int errorCode)
        {
            Listener.onLoginFailed(errorCode);

        }

        /// <summary>
        /// Passes progress on to the screen and then also logs it.
        /// </summary>
        public override void onProgress(float progress)
        {
            Listener.onLoginProgress(progress);
            base.onProgress(progress);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onLogin(LoginResponse response);
            void onLoginFailed(int errorCode);
            void onLoginProgress(float p);
        }
    }
}
