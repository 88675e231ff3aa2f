using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;
using GameEnum;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    // ショップアイテムリストの取得
    public class GetShopItemListListener
    {
        // EventListener
        public interface IEventListener
        {
            /// <summary>
            /// Success callback only; this contract has no failure callback.
            /// </summary>
            void onGetShopItemList(List<ShopItem> result);
        }
    }
}
