using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// Forwards the birthday result. Response is cast with as to SetBirthdayResponse, which is null
    /// for any other type.
    /// </summary>
    public class SetBirthdayListener : Rebirth1.Network.DefaultRequestListener
    {
        public SetBirthdayListener(IEventListener listener) : base()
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
            Listener.onSetBirthday(Response as SetBirthdayResponse);
        }

        /// <summary>
        /// The error code is forwarded unchanged to the screen.
        /// </summary>
        protected override void error(int errorCode)
        {
            Listener.onSetBirthdayFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onSetBirthday(SetBirthdayResponse response);
            void onSetBirthdayFailed(int errorCode);
        }
    }
}
