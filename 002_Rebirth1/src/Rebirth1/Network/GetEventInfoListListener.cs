using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;
using GameEnum;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// Only a callback contract. Its failure callback takes no error code, unlike the listeners
    /// built on DefaultRequestListener.
    /// </summary>
    public class GetEventInfoListListener
    {
        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onGetEventInfoList(List<EventInfo> list);
            void onGetEventInfoListFailed();
        }
    }
}
