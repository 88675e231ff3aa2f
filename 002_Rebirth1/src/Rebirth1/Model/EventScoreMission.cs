namespace Rebirth1.Model
{
    /// <summary>
    /// A mission of an event whose points count for the event, as the event list carries it.
    /// </summary>
    public class EventScoreMission : EventMission
    {
    }
}
