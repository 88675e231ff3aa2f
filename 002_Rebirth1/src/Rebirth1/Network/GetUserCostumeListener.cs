using UnityEngine;
using UnityLibs.Network;
using GameEnum;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// Only a callback contract; failure reports no error code.
    /// </summary>
    public class GetUserCostumeListener
    {
        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onGetUserCostume(Costume data);
            void onGetUserCostumeFailed();
        }
    }
}
