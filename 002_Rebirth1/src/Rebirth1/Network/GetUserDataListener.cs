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
    }
}
