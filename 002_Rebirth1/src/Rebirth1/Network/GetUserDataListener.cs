using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// Only a callback contract; failure reports no error code.
    /// </summary>
    public class GetUserDataListener
    {
        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onGetUserData(gv.User result);
            void onGetUserDataFailed();
        }

        /// <summary>
        /// シリアルコード・招待コード入力後のユーザー情報の取り直し(受け取ったユーザー情報を持つ)
        /// </summary>
        public class beginInputSerialCodeListener : IEventListener
        {
            public void onGetUserData(gv.User result)
            {
                gv.Instance.My = result;
            }

            public void onGetUserDataFailed()
            {
            }
        }

        public class beginInputInviteCodeListener : beginInputSerialCodeListener
        {
        }

        /// <summary>
        /// メニューを開いた時のユーザー情報の取り直し (UI_MainMenu)
        /// </summary>
        public class beginMainMenuListener : beginInputSerialCodeListener
        {
        }
    }
}
