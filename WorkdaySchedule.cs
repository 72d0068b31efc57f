namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one workday schedule row; the times are seconds since midnight.
    /// </summary>
    class WorkdaySchedule
    {
        public System.DayOfWeek Workday;
        public int FromTime;
        public int ToTime;
        public int WorkdayScheduleId;
        public int ScheduleId;
    }
}
