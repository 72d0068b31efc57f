/*
 * Links an area to a door, marking In (1) or Out (2).
 */
using System.Data.SqlClient;

namespace Soltator.CentralStation
{
	internal class AreaDoor
	{
		public enum enInOut
		{
			In = 1,
			Out = 2,
		}

		public int AreaID;
		public int DoorID;
		public enInOut InOut;
		public int DoorNumber;
	}
}
