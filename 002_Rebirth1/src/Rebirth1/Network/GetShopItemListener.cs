using UnityEngine;
using UnityLibs.Network;
using GameEnum;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    // ショップアイテムの取得
    public class GetShopItemListener
    {
        // EventListener
        public interface IEventListener
        {
            /// <summary>
            /// Carries the receipt, purchase info and signature together with the item, for use in
            /// SendReceiptRequest.
            /// </summary>
            void onGetShopItem(ShopItem result, string receipt, string purchaseInfo, string signature);
        }
    }
}
