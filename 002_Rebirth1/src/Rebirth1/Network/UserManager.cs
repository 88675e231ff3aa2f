/*
 * An eagerly created singleton that holds the current User and a gv.User base record. getInstance
 * returns that one object every time, setUser replaces the User, and resetUserState clears both
 * references together.
 */
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// RequestHelperが扱うユーザー(作成したユーザーとユーザーの基本情報)
    /// </summary>
    public class UserManager
    {
        private static UserManager instance = new UserManager();

        private User user;
        private gv.User userBase;

        public static UserManager getInstance()
        {
            return instance;
        }

        public void setUser(User user)
        {
            this.user = user;
        }

        public gv.User getUserBase()
        {
            return userBase;
        }

        /// <summary>
        /// ログインし直したので、前のユーザーの情報を捨てる
        /// </summary>
        public void resetUserState()
        {
            user = null;
            userBase = null;
        }
    }
}
