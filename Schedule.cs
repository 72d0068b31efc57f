namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one schedule row.
    /// </summary>
    class Schedule
    {
        public int ScheduleId;
        public string Name;
        public System.DateTime Lastupdated;
    }
}
