using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;
using GameEnum;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// Only a callback contract; its failure callback takes no error code.
    /// </summary>
    public class GetUserCostumeListListener
    {
        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onGetUserCostumeList(List<Costume> list);
            void onGetUserCostumeListFailed();
        }
    }
}
