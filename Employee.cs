/*
 * Holds an employee's codes, name, department and dates; both untyped ArrayList fields start
 * empty, not null.
 */
using System;
using System.Data.SqlClient;
using System.Collections;

namespace Soltator.CentralStation
{
	internal class Employee
	{
		public ArrayList AccessGroups = new ArrayList();
		public ArrayList InvitableArea = new ArrayList();
		public int DepartmentId;
		public string EmployeeCode;
		public int EmployeeId;
		public DateTime JoiningDate;
		public DateTime LeavingDate;
		public string Name;
	}
}
