using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// On success, Response is cast with as to CreateCharacterResponse; any other type reaches the
    /// listener as null.
    /// </summary>
    public class CreateCharacterListener : Rebirth1.Network.DefaultRequestListener
    {
        public CreateCharacterListener(IEventListener listener) : base()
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
            Listener.onCreateCharacter(Response as CreateCharacterResponse);
        }

        /// <summary>
        /// The error code is forwarded unchanged to the screen.
        /// </summary>
        protected override void error(int errorCode)
        {
            Listener.onCreateCharacterFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onCreateCharacter(CreateCharacterResponse response);
            void onCreateCharacterFailed(int errorCode);
        }
    }
}
