using Rebirth1.Chase;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Duel
{
    /// <summary>
    /// This view holds one HP gauge panel for the player and one for the enemy.
    /// </summary>
    public class cDuelDemoView
    {
        //--------------------------------------------------------------
        // member
        //--------------------------------------------------------------
        cHpGaugePanel m_player, m_enemy;

        //--------------------------------------------------------------
        // public
        //--------------------------------------------------------------
        public cDuelDemoView()  // constructor
        {
        }

        public void Update()
        {
        }

        /// <summary>
        /// HP and its maximum are passed as long values.
        /// </summary>
        public void SetPlayerHp( long hp, long hpMax )
        {
        }

        /// <summary>
        /// This takes the same long HP and maximum as SetPlayerHp.
        /// </summary>
        public void SetEnemyHp( long hp, long hpMax )
        {
        }

        public void Show( bool f )
        {
        }

        /// <summary>
        /// Showing the enemy is controlled separately from Show.
        /// </summary>
        public void ShowEnemy(bool flag)
        {
            
        }

        public void AnimPlayerDamage()
        {
            
        }

        public void AnimEnemyDamage()
        {
            
        }
    }
}
