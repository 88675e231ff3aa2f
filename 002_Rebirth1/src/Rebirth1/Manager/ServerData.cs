/*
 * Keeps one process-wide copy of the player's server data behind Instance. Response handlers merge
 * results into it: the update methods replace the item with the same Id, and the add methods
 * append whole lists. updateUserInfo also writes gil and crystal into gv.Instance.My so the
 * screens see the same values. reset swaps in a new empty instance, so read Instance each time
 * rather than keeping a reference.
 */
using System;
using System.Collections.Generic;

using Rebirth1.Model;

namespace Rebirth1.Manager
{
    /// <summary>
    /// サーバー上のプレイヤー情報のクライアント側の写し。
    /// 各レスポンスの成功時に更新する。
    /// </summary>
    public class ServerData
    {
        private static ServerData _instance = new ServerData();

        private long _gil;
        private long _crystal;
        private gv.User _user;
        private Mission _currentMission;
        private List<Costume> _userCostume = new List<Costume>();
        private List<Materia> _userMateria = new List<Materia>();
        private List<Bike> _userBike = new List<Bike>();
        private List<Weapon> _userWeapon = new List<Weapon>();
        private List<Item> _userItem = new List<Item>();
        private List<Item> _userMaterialItem = new List<Item>();
        private List<UserIcon> _userIcon = new List<UserIcon>();
        private List<Supporter> _supporter = new List<Supporter>();
        private List<UnlockWeapon> _unlockWeapon = new List<UnlockWeapon>();
        private List<UnlockBike> _unlockBike = new List<UnlockBike>();
        private List<long> _receivedAchievement = new List<long>();

        public static ServerData Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// ログインし直したので、前の写しを捨てる
        /// </summary>
        public static void reset()
        {
            // Field initializers give the new instance empty lists, zero gil and crystal, and a
            // null user and mission. A reference to the old instance still sees the old data.
            _instance = new ServerData();
        }

        /// <summary>
        /// 同じIdのデータを置き換える (無ければ追加)
        /// </summary>
        private static void replace<T>(List<T> list, T data, Func<T, string> id)
        {
            // Ids are compared with string ==, and the first equal item is replaced. For example,
            // with ids [a, b], data b replaces index 1 and data c is appended as index 2. id(data)
            // runs inside the predicate, so a null data throws once the list has an item but is
            // simply added to an empty list.
            int index = list.FindIndex(x => id(x) == id(data));
            if (index < 0)
            {
                list.Add(data);
            }
            else
            {
                list[index] = data;
            }
        }

        /// <summary>
        /// 写しの中のバイク (無ければ null)
        /// </summary>
        public Bike getBike(string id)
        {
            // List.Find returns the first bike with a matching Id, or null when none matches.
            return _userBike.Find(x => x.Id == id);
        }

        #region 更新
        public void updateBike(Bike bike)
        {
            replace(_userBike, bike, x => x.Id);
        }

        public void updateWeapon(Weapon weapon)
        {
            replace(_userWeapon, weapon, x => x.Id);
        }

        public void updateMateria(Materia materia)
        {
            replace(_userMateria, materia, x => x.Id);
        }

        public void updateSupporter(Supporter supporter)
        {
            replace(_supporter, supporter, x => x.Id);
        }

        /// <summary>
        /// 報酬を受け取った実績を記録する
        /// </summary>
        public void updateAchievementReceive(long achievementId)
        {
            // Contains keeps each achievement id at most once, so repeated calls for the same id
            // add nothing.
            if (!_receivedAchievement.Contains(achievementId))
            {
                _receivedAchievement.Add(achievementId);
            }
        }

        /// <summary>
        /// 所持ギル・クリスタルを更新する。user が null の時はユーザー情報を変えない
        /// </summary>
        public void updateUserInfo(long gil, long crystal, gv.User user)
        {
            _gil = gil;
            _crystal = crystal;
            // 画面が読むのはgvのユーザー情報
            gv.Instance.My.Gil = gil;
            gv.Instance.My.Crystal = crystal;
            if (user != null)
            {
                _user = user;
            }
        }

        /// <summary>
        /// 進行中のミッションを設定する (null = ミッション無し)
        /// </summary>
        public void missionStart(Mission mission)
        {
            _currentMission = mission;
        }
        #endregion

        /// <summary>
        /// 持っている武器
        /// </summary>
        public List<Weapon> getUserWeapon()
        {
            // Returns the stored list itself, not a copy, so adding or removing through it changes
            // this copy of the server data.
            return _userWeapon;
        }

        #region 所持情報追加
        /// <summary>
        /// The add methods append without checking Ids, so adding the same list twice leaves each
        /// of its items in twice, unlike the update methods, which replace by Id.
        /// </summary>
        public void addUserCostume(List<Costume> list)
        {
            _userCostume.AddRange(list);
        }

        public void addUserMateria(List<Materia> list)
        {
            _userMateria.AddRange(list);
        }

        public void addUserBike(List<Bike> list)
        {
            _userBike.AddRange(list);
        }

        public void addUserWeapon(List<Weapon> list)
        {
            _userWeapon.AddRange(list);
        }

        public void addUserItem(List<Item> list)
        {
            _userItem.AddRange(list);
        }

        public void addUserMaterialItem(List<Item> list)
        {
            _userMaterialItem.AddRange(list);
        }

        public void addUserIcon(List<UserIcon> list)
        {
            _userIcon.AddRange(list);
        }

        public void addSupporter(List<Supporter> list)
        {
            _supporter.AddRange(list);
        }

        public void addUnlockWeapons(List<UnlockWeapon> list)
        {
            _unlockWeapon.AddRange(list);
        }

        public void addUnlockBikes(List<UnlockBike> list)
        {
            _unlockBike.AddRange(list);
        }
        #endregion
    }
}
