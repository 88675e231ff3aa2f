using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// プレゼントボックス報酬受取のレスポンス
    /// </summary>
    public class ReceiveGiftResponse : ResponseBase
    {
        private long _receivedCount;
		private long _userGil;
        private long _userCrystal;
        /// <summary>
        /// Every list must be set, even to an empty list, before success runs: each is read with
        /// Count, and a null list throws NullReferenceException.
        /// </summary>
        private List<Costume> _userCostume;
        private List<Materia> _userMateria;
        private List<Bike> _userBike;
        private List<Weapon> _userWeapon;
        private List<Item> _userItem;
        private List<UserIcon> _userIcon;
        private List<Supporter> _userSupporter;
        private List<Item> _userMaterial;
        private List<UnlockWeapon> _userUnlockWeapon;
        private List<UnlockBike> _userUnlockBike;

        public ReceiveGiftResponse()
        {
        }

        public long ReceivedCount
        {
            get
            {
                return _receivedCount;
            }
            set
            {
                _receivedCount = value;
            }
        }

        public long UserGil
        {
            set
            {
                _userGil = value;
            }
        }

        public long UserCrystal
        {
            set
            {
                _userCrystal = value;
            }
        }
        
        public List<Costume> UserCostume
        {
            set
            {
                _userCostume = value;
            }
        }

        public List<Materia> UserMateria
        {
            set
            {
                _userMateria = value;
            }
        }

        public List<Bike> UserBike
        {
            set
            {
                _userBike = value;
            }
        }

        public List<Weapon> UserWeapon
        {
            set
            {
                _userWeapon = value;
            }
        }

        public List<Item> UserItem
        {
            set
            {
                _userItem = value;
            }
        }

        public List<UserIcon> UserIcon
        {
            set
            {
                _userIcon = value;
            }
        }
        
        public List<Supporter> UserSupporter
        {
            set
            {
                _userSupporter = value;
            }
        }

        public List<Item> UserMaterial
        {
            set
            {
                _userMaterial = value;
            }
        }

        public List<UnlockWeapon> UserUnlockeWeapon
        {
            set
            {
                _userUnlockWeapon = value;
            }
        }

        public List<UnlockBike> UserUnlockBike
        {
            set
            {
                _userUnlockBike = value;
            }
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            #region 所持情報追加
            //報酬リストは取ってこないので、デフォルト追加分として記述するよ！
            //コスチューム
            if(_userCostume.Count > 0)
            {
                // Only non-empty lists reach ServerData, so kinds the gift did not contain cause
                // no add call.
                ServerData.Instance.addUserCostume(_userCostume);
            }
            //マテリア
            if(_userMateria.Count > 0)
            {
                ServerData.Instance.addUserMateria(_userMateria);
            }
            //バイク
            if(_userBike.Count > 0)
            {
                ServerData.Instance.addUserBike(_userBike);
            }
            //武器
            if(_userWeapon.Count > 0)
            {
                ServerData.Instance.addUserWeapon(_userWeapon);
            }
            //プレイヤーアイテム
            if(_userItem.Count > 0)
            {
                ServerData.Instance.addUserItem(_userItem);
            }
            //マテリアルアイテム
            if(_userMaterial.Count > 0)
            {
                // Material items arrive as List<Item> like player items but go to
                // addUserMaterialItem, so the two lists must not be swapped.
                ServerData.Instance.addUserMaterialItem(_userMaterial);
            }
            //プレイヤーアイコン
            if(_userIcon.Count > 0)
            {
                ServerData.Instance.addUserIcon(_userIcon);
            }
            //サポーター
            if(_userSupporter.Count > 0)
            {
                ServerData.Instance.addSupporter(_userSupporter);
            }
            //解放武器
            if(_userUnlockWeapon.Count > 0)
            {
                ServerData.Instance.addUnlockWeapons(_userUnlockWeapon);
            }
            //解放バイク
            if(_userUnlockBike.Count > 0)
            {
                ServerData.Instance.addUnlockBikes(_userUnlockBike);
            }
            #endregion
            
            // Gil and crystal are applied on every success, after all item lists and even when
            // every list was empty; the third argument is always null here.
            ServerData.Instance.updateUserInfo(_userGil, _userCrystal, null);
            
            complete(null);
        }
    }
}
