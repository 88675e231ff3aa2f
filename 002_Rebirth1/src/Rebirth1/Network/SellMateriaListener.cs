using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// マテリア売却（複数）
    /// </summary>
    public class SellMateriaListener : Rebirth1.Network.DefaultRequestListener
    {
        /// <summary>
        /// Forwards the sell result. Response is cast with as to SellMateriaResponse, which is null
        /// if another type was stored.
        /// </summary>
        public SellMateriaListener(IEventListener listener) : base()
        {
            Listener = listener;
        }

        IEventListener Listener
        {
            set; get;
        }

        protected override void success()
        {
            Listener.onSellMateria(Response as SellMateriaResponse);
        }

        /// <summary>
        /// The error code is forwarded unchanged to the screen.
        /// </summary>
        protected override void error(int errorCode)
        {
            Listener.onSellMateriaFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onSellMateria(SellMateriaResponse response);
            void onSellMateriaFailed(int errorCode);
        }
    }
}
