/*
 * Plain data holder with five public integer fields and no behavior or validation.
 */
namespace Soltator.CentralStation
{
	internal class HolidaySchedule
	{
		public int FromTime;
		public int ToTime;
        public int HolidayGroupId;
        public int HolidayScheduleId;
        public int ScheduleId;
	}
}
