/*
 * Pairs a holiday group id with a date kept as text.
 */
using System.Data.SqlClient;


namespace Soltator.CentralStation
{
	internal class HolidayDetail
	{
		public int HolidayGroupId;
		public string HDate;
	}
}
