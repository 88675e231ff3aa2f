using UnityEngine;
using UnityLibs.Network;
using GameEnum;

namespace Rebirth1.Network
{
    /// <summary>
    /// マテリア複数装備変更リクエスト
    /// </summary>
    public class ChangeEquipMateriaListener : DefaultRequestListener
    {
        /// <summary>
        /// Forwards the equip change result. Response is cast with as to
        /// ChangeEquipMateriaResponse, which is null if another type was stored.
        /// </summary>
        public ChangeEquipMateriaListener(IEventListener listener) : base()
        {
            Listener = listener;
        }

        IEventListener Listener
        {
            set; get;
        }

        protected override void success()
        {
            Listener.onChangeEquipMateria(Response as ChangeEquipMateriaResponse);
        }

        /// <summary>
        /// The error code is forwarded unchanged to the screen.
        /// </summary>
        protected override void error(int errorCode)
        {
            Listener.onChangeEquipMateriaFailed(errorCode);
        }

        /// <summary>
        /// コールバック通知先クラスの定義
        /// </summary>
        public interface IEventListener
        {
            void onChangeEquipMateria(ChangeEquipMateriaResponse response);
            void onChangeEquipMateriaFailed(int errorCode);
        }
    }
}
