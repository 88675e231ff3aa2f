using System;

namespace Rebirth1.Model
{
    /// <summary>
    /// The player's part in an event, there once the player has started one of its missions.
    /// </summary>
    public class UserEvent
    {
        DateTime? m_missionClearedAt;

        /// <summary>
        /// When the player cleared one of the event's missions; null before.
        /// </summary>
        public DateTime? MissionClearedAt
        {
            get { return m_missionClearedAt; } set { m_missionClearedAt = value; }
        }
    }
}
