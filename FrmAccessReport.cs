/*
 * Shows card-access reports on a Windows form and can copy the result to Excel. On load, CSWorker
 * fills the area list and six filter grids, and three parallel lists tie each grid to its filter
 * checkbox and label by tab index. When Show Report is pressed, btnFilter_Click gathers the ticked
 * areas, an event-code group and the date range. It has FillArrayList turn the ticked filter rows
 * into JOIN and IN pieces, and passes those to CSWorker.selectCredentialId to get the credential
 * ids for the final query that fills dgvAccessReport. The checkbox and radio handlers keep the
 * report kinds apart and keep To in step with From.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Excel=Microsoft.Office.Interop.Excel;
namespace Soltator.CentralStation
{
   /// <summary>
   /// Report form. The area, date and employee filters feed the queries run by btnFilter_Click,
   /// results fill dgvAccessReport, and btnExport2Exel copies them to a sheet.
   /// </summary>
   public class frmAccessReport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupShowReport;
		private System.Windows.Forms.CheckBox chbUnknownCard;
		private System.Windows.Forms.CheckBox chbAccessDenied;
		private System.Windows.Forms.CheckBox chbAccessGranted;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtpTodate;
		private System.Windows.Forms.DateTimePicker dtpFromDate;
		private System.Windows.Forms.RadioButton rbWeekly;
		private System.Windows.Forms.RadioButton rbMonthly;
		private System.Windows.Forms.RadioButton rbDaily;
		private System.Windows.Forms.RadioButton rbUptodate;
		private System.Windows.Forms.GroupBox groupArea;
		private System.Windows.Forms.CheckedListBox clistboxArea;
		private System.Windows.Forms.GroupBox groupEmployee;
		private System.Windows.Forms.TabControl tabControlFilter;
		private System.Windows.Forms.TabPage tabDivision;
		private System.Windows.Forms.DataGridView dgvDivision;
		private System.Windows.Forms.TabPage tabEstablishment;
		private System.Windows.Forms.DataGridView dgvEstablishment;
		private System.Windows.Forms.TabPage tabDepartment;
		private System.Windows.Forms.DataGridView dgvDepartment;
		private System.Windows.Forms.TabPage tabDesignation;
		private System.Windows.Forms.DataGridView dgvDesignation;
		private System.Windows.Forms.TabPage tabEmployeeType;
		private System.Windows.Forms.DataGridView dgvEmployeeType;
		private System.Windows.Forms.TabPage tabEmployee;
		private System.Windows.Forms.DataGridView dgvFilterEmployee;
		private System.Windows.Forms.CheckBox chbFilter;
		private System.Windows.Forms.GroupBox groupAccessreport;
		private System.Windows.Forms.DataGridView dgvAccessReport;
		private System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.Button btnExport2Exel;
		private System.Windows.Forms.CheckBox chkDesignation;
		private System.Windows.Forms.CheckBox chkDepartment;
		private System.Windows.Forms.CheckBox chkEstablishment;
		private System.Windows.Forms.CheckBox chkDivision;
		private System.Windows.Forms.CheckBox chkEmployee;
		private System.Windows.Forms.CheckBox chkEmployeeType;
		/// <summary>
		/// Filled by FillArrayList: display text, condition pieces and JOIN clauses passed to
		/// selectCredentialId.
		/// </summary>
		ArrayList FilterData = new ArrayList();
		/// <summary>
		/// Condition pieces in the order they must be joined into one WHERE chain: an "IN (" opener
		/// with the first id, one ",id" per further id, a ")" closer, and "AND" between filters.
		/// </summary>
		ArrayList Add2StrSql = new ArrayList();
		/// <summary>
		/// One JOIN text for each active filter except Employee. Its condition names employee
		/// directly, the table the other JOINs attach to.
		/// </summary>
		ArrayList AddTable2Strsql = new ArrayList();
		/// <summary>
		/// Single worker for all database access of this form. Its Dot value also selects the SQL
		/// dialect in btnFilter_Click and forms the sptodb table prefix.
		/// </summary>
		CSWorker cswReport = new CSWorker();
		/// <summary>
		/// Area names for the a.name IN ('...') list, with quotes already doubled. It is rebuilt on
		/// every Show Report.
		/// </summary>
		ArrayList area =new ArrayList();
		/// <summary>
		/// Event-code groups, each already a comma list, so string.Join with "," merges them into
		/// one IN list.
		/// </summary>
		ArrayList Access=new ArrayList();
        /// <summary>
        /// Credential ids returned by selectCredentialId. They are joined through
        /// ToArray(typeof(string)), so every item must be a string or the cast throws.
        /// </summary>
        ArrayList Cre = new ArrayList();
        /// <summary>
        /// The grids, labels and boxes of the six filters, kept in tab order so that one index
        /// picks the same filter in all three lists.
        /// </summary>
        ArrayList filtergrids = new ArrayList();
        ArrayList filterinfo = new ArrayList();
        private CheckBox chkWhoIsWhere;
        ArrayList filtercheckboxes = new ArrayList();

		/// <summary>
		/// Only builds the controls. Data is loaded later by frmAccessReport_Load.
		/// </summary>
		public frmAccessReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the area list and the six filter grids from the database, then fills the three
		/// parallel lists that the filter and tab handlers index. Each grid gets its check column
		/// before its query fills it. FillArrayList and chbFilter_CheckedChanged treat cell 0 as
		/// that check and read name and id from cells 1 and 2.
		/// </summary>
		private void frmAccessReport_Load(object sender, System.EventArgs e)
		{
			//get AreaName
           cswReport.init();
            // Each area name becomes one list item. btnFilter_Click later casts every item to
            // string.
            cswReport.FillList(clistboxArea, "area", "name");
            //Set Grid Frame 4 Dept.
            cswReport.init1();

            #region Department
            cswReport.AddCheckBoxColumnReturnInt(dgvDepartment);
            // The Visitor department is left out of the filter grids. The employee grid also drops
            // employeeid 0.
            cswReport.FillDataQ4SPTODB(dgvDepartment, "SELECT name,departmentid"
                + " FROM department"
                +" WHERE name != 'Visitor' ");
            #endregion

            #region Designation
            //Set Grid Frame 5 Designation
            cswReport.AddCheckBoxColumnReturnInt(dgvDesignation);
            cswReport.FillDataQ4SPTODB(dgvDesignation, "SELECT name,designationid FROM designation");
            #endregion
            #region Division
            //Set Grid Frame 6 Division
            cswReport.AddCheckBoxColumnReturnInt(dgvDivision);
            cswReport.FillDataQ4SPTODB(dgvDivision, "SELECT name,divisionid FROM division");

            #endregion
            #region EmplpoyeeType
            //set grid frame3 Employeetype
            cswReport.AddCheckBoxColumnReturnInt(dgvEmployeeType);
            cswReport.FillDataQ4SPTODB(dgvEmployeeType, "SELECT name,employeetypeid FROM employeetype");
            #endregion
            #region Employee
            //Set Grid Frame8 Employee
            cswReport.AddCheckBoxColumnReturnInt(dgvFilterEmployee);
            // employee.name is qualified because the joined department table also has a name
            // column.
            cswReport.FillDataQ4SPTODB(dgvFilterEmployee,
                "SELECT employee.name,employeeid FROM employee JOIN department AS d "
                +" ON d.departmentid=employee.departmentid WHERE employeeid<>0 AND d.name !='Visitor'");
            #endregion
            #region Establishment
            //set Grid Frame Establisment
            cswReport.AddCheckBoxColumnReturnInt(dgvEstablishment);
            cswReport.FillDataQ4SPTODB(dgvEstablishment,
                "SELECT name,establishmentid FROM establishment");
            #endregion
            // These three lists are parallel, and their order must match the tab order of
            // tabControlFilter. Index i in each list means the same filter and tab i.
            filtergrids.Add(dgvDivision);filtergrids.Add(dgvEstablishment);filtergrids.Add(dgvDepartment);
            filtergrids.Add(dgvDesignation);filtergrids.Add(dgvEmployeeType);filtergrids.Add(dgvFilterEmployee);


            // These texts must equal the Text of the six filter boxes.
            // EmployeeFilterCheckedChanged finds a filter by that match, for example
            // chkEmployeeType.Text "Employee type".
            filterinfo.Add("Division"); filterinfo.Add("Establishment"); filterinfo.Add("Department"); 
            filterinfo.Add("Designation"); filterinfo.Add("Employee type"); filterinfo.Add("Employee");


            // The same order as filtergrids and filterinfo: Division, Establishment, Department,
            // Designation, Employee type, Employee.
            filtercheckboxes.Add(chkDivision);
            filtercheckboxes.Add(chkEstablishment);
            filtercheckboxes.Add(chkDepartment);
            filtercheckboxes.Add(chkDesignation);
            filtercheckboxes.Add(chkEmployeeType);
            filtercheckboxes.Add(chkEmployee);

		}

		#region FilterChanged
		//Setupto have area person@door at a time
		private void chbAccessGranted_CheckedChanged(object sender, System.EventArgs e)
		{
			// Granted and Denied may be ticked together, and either one clears Unassigned and Who
			// is where. Setting those to Unchecked raises their handlers, which act only on
			// Checked, so no loop follows.
			if(chbAccessGranted.CheckState==CheckState.Checked)
			{
				chbUnknownCard.CheckState =CheckState.Unchecked ;
                chkWhoIsWhere.CheckState = CheckState.Unchecked;
			}

		}

		/// <summary>
		/// Same rule as chbAccessGranted_CheckedChanged. Denied leaves Granted as it is, so both
		/// can be used in one report.
		/// </summary>
		private void chbAccessDenied_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chbAccessDenied.CheckState==CheckState.Checked)
			{
				chbUnknownCard.CheckState =CheckState.Unchecked ;
                chkWhoIsWhere.CheckState = CheckState.Unchecked;
			}
		}

		/// <summary>
		/// Unassigned rules out every other report kind.
		/// </summary>
		private void chbUnknownCard_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chbUnknownCard.CheckState==CheckState.Checked)
			{
				// Unchecking these raises their handlers, which act only on Checked, so nothing
				// cascades back.
				chbAccessGranted.CheckState=CheckState.Unchecked ;
				chbAccessDenied.CheckState =CheckState.Unchecked;
                chkWhoIsWhere.CheckState = CheckState.Unchecked;
                
			}
		}
		#endregion

		#region Date Changed
		/// <summary>
		/// Runs both when Daily is selected and when it is deselected. Only the selecting call
		/// changes the dates.
		/// </summary>
		private void rbDaily_CheckedChanged(object sender, System.EventArgs e)
		{
			// Text is the date as shown by the picker's custom format, which has no time part.
			string stringdate=this.dtpFromDate.Text;
			if (rbDaily.Checked==true)
			{

				// Assigning the parsed Text drops the time of day, since the picker format shows
				// only the date. To then becomes 23:59:59 of that same day.
				dtpFromDate.Value =Convert.ToDateTime(stringdate);
				// The time set on To only shows in the picker. The queries format To as yyyy-MM-dd
				// and append 23:59:59 themselves.
				dtpTodate.Value =dtpFromDate.Value.AddHours(23);
				dtpTodate.Value =dtpTodate.Value.AddMinutes(59);
				dtpTodate.Value =dtpTodate.Value.AddSeconds(59);
			}
		}

		/// <summary>
		/// Like rbDaily_CheckedChanged, this first strips the time from From by reparsing its shown
		/// Text.
		/// </summary>
		private void rbMonthly_CheckedChanged(object sender, System.EventArgs e)
		{
			string stringdate=this.dtpFromDate.Text;
			if (rbMonthly.Checked==true)
			{

				// To is the same day number one month later. With the query's 23:59:59 bound, that
				// day is included too. From the 31st, AddMonths clamps to the last day of a
				// shorter month.
				dtpFromDate.Value =Convert.ToDateTime(stringdate);
				dtpTodate.Value =dtpFromDate.Value.AddMonths(1);
			}
		}

		/// <summary>
		/// Example: From on the 1st gives To on the 7th, so the query covers the 1st through the
		/// 7th.
		/// </summary>
		private void rbWeekly_CheckedChanged(object sender, System.EventArgs e)
		{
			string stringdate=this.dtpFromDate.Text;
			if (rbWeekly.Checked==true)
			{

				dtpFromDate.Value =Convert.ToDateTime(stringdate);
				// AddDays(6) plus the inclusive end of day gives seven days.
				dtpTodate.Value =dtpFromDate.Value.AddDays(6);
			}
		}

		/// <summary>
		/// To can be edited only in Upto Date mode; the other modes compute it.
		/// </summary>
		private void rbUptodate_CheckedChanged(object sender, System.EventArgs e)
		{
			// No radio button is checked at startup. Until one is picked, To stays enabled and
			// changes to From do not move it.
			if(rbUptodate.Checked==true)
				dtpTodate.Enabled =true;
			else
				dtpTodate.Enabled= false;
		}
		/// <summary>
		/// Re-applies the chosen period whenever From changes, so To follows it.
		/// </summary>
		private void dtpFromDate_ValueChanged(object sender, System.EventArgs e)
		{
			
			// Runs on every change of From, including the changes the radio handlers and this
			// handler make themselves.
			string stringdate=this.dtpFromDate.Text;
			if (rbDaily.Checked==true)
			{

				// This assignment re-enters the handler only when the time part was not yet zero.
				// The nested call finds it zero, assigns an equal value and stops.
				dtpFromDate.Value =Convert.ToDateTime(stringdate);
				dtpTodate.Value =dtpFromDate.Value.AddHours(23);
				dtpTodate.Value =dtpTodate.Value.AddMinutes(59);
				dtpTodate.Value =dtpTodate.Value.AddSeconds(59);
			}
			// The three ifs are independent, but the four radio buttons share one group box, so at
			// most one of them is checked. With Upto Date, none runs and To keeps its value.
			if (rbMonthly.Checked==true)
			{

				dtpFromDate.Value =Convert.ToDateTime(stringdate);
				dtpTodate.Value =dtpFromDate.Value.AddMonths(1);
			}
			if (rbWeekly.Checked==true)
			{

				dtpFromDate.Value =Convert.ToDateTime(stringdate);
				dtpTodate.Value =dtpFromDate.Value.AddDays(6);
			}
		}

		#endregion		
		#region filterpeopleEref

		/// <summary>
		/// Ticks or unticks every row of the grid on the selected tab. The case numbers follow the
		/// tab order: Division, Establishment, Department, Designation, Employee type, Employee.
		/// </summary>
		private void chbFilter_CheckedChanged(object sender, System.EventArgs e)
		{
			//tabControlFilter
			int tabindex=this.tabControlFilter.SelectedIndex;
			// The tab index equals the filter index because the tab pages were added in filter
			// order. Only six tabs exist, so no other index reaches this switch.
			switch(tabindex)
			{
				case 0:
                for (int i = 0; i < dgvDivision.RowCount; ++i)
                {
                    // Writes a bool, which FillArrayList sees as "True" or "False". Unchecking
                    // writes false and clears every row of the tab, including rows ticked one by
                    // one. AllowUserToAddRows is off, so RowCount covers only data rows.
                    dgvDivision[0, i].Value = chbFilter.Checked;
                }
				
				break;
				case 1:
				for(int i=0;i<dgvEstablishment.RowCount;++i)
				{
					dgvEstablishment[0,i].Value =chbFilter.Checked ;
				}
				
				
				break;
				case 2:
				for(int i=0;i<dgvDepartment.RowCount;++i)
				{
          
          dgvDepartment[0,i].Value =chbFilter.Checked ;
				}
				break;
				case 3:
				for(int i=0;i<dgvDesignation.RowCount;++i)
				{
					dgvDesignation[0,i].Value =chbFilter.Checked ;
				}
				break;
				case 4:
				for(int i=0;i<this.dgvEmployeeType.RowCount;++i)
				{
					dgvEmployeeType[0,i].Value =chbFilter.Checked;
				}
				break;
				case 5:
				for(int i=0;i<this.dgvFilterEmployee.RowCount;++i)
				{
					dgvFilterEmployee[0,i].Value =chbFilter.Checked ;
				}
				break;
			}

		}

		/// <summary>
		/// Rebuilds the three filter lists from the ticked filter boxes. FilterData gets display
		/// text, AddTable2Strsql gets one JOIN per filter, and Add2StrSql gets the condition pieces
		/// in order. Example: divisions 3 and 7 plus department 2 give "division.divisionid IN (3",
		/// ",7", ")", "AND", "department.departmentid IN(2", ")". Returns false only when the user
		/// answers No to an empty-selection prompt.
		/// </summary>
		private bool FillArrayList()
		{
			// These clears let each recursive call below start over. A JOIN or "AND" already added
			// for a filter that turns out to be empty is dropped that way.
			FilterData.Clear();
			Add2StrSql.Clear();
			AddTable2Strsql.Clear();
			//Division
			if(this.chkDivision.Checked==true)
			{
				this.FilterData.Add(" Division(");
				// The JOIN is added before any row is checked. If no row is ticked and the user
				// answers Yes, the recursive call clears it together with everything else.
				AddTable2Strsql.Add("JOIN division ON "
					+" division.divisionid=employee.divisionid");
				foreach(DataGridViewRow dgvRowDivision in dgvDivision.Rows)
				{
					// A check cell that was never set holds null and counts as not selected.
					if(dgvRowDivision.Cells[0].Value!=null)
					{
						// A check cell holds either a bool set by chbFilter or 0 set by
						// EmployeeFilterCheckedChanged, so both "True" and "1" count as selected.
						// Cells 1 and 2 follow the name,id order of the load queries.
						if(dgvRowDivision.Cells[0].Value.ToString() == "True" || dgvRowDivision.Cells[0].Value.ToString() == "1")
						{
              FilterData.Add(dgvRowDivision.Cells[1].Value.ToString());
							// Division is the first filter and the lists were just cleared, so an
							// empty Add2StrSql means this is the first selected row. The later
							// filters keep their own count because earlier conditions may already
							// be in the list.
							if(Add2StrSql.Count==0)
							{
								// The id text is placed into the list as it stands, with no
								// quotes.
								Add2StrSql.Add("division.divisionid IN (" + dgvRowDivision.Cells[2].Value.ToString());
							}
							else
								Add2StrSql.Add("," + dgvRowDivision.Cells[2].Value.ToString());
						}
					}
				}
				// The closing ")" is added only when at least one id went in, so an empty filter
				// leaves no open "IN (".
				if(Add2StrSql.Count!=0)
				{
					Add2StrSql.Add(")");
				}
				FilterData.Add(")");
				if (Add2StrSql.Count==0)
				{
					// DialogResult.Yes.ToString() is "Yes", so the string test matches the Yes
					// button.
					String Answer =MessageBox.Show(" U have not selected any Division.Are you sure?","" , MessageBoxButtons.YesNo).ToString();
					if(Answer=="Yes")
					{
						// The recursive result is returned as it is, so a No given later inside
						// the nested call still makes this call return false.
						chkDivision.Checked =false;
						// Yes drops the empty filter and rebuilds everything. Unchecking raises
						// EmployeeFilterCheckedChanged, which resets that grid. Each Yes unchecks
						// one of six boxes, so the recursion is at most six deep.
						return FillArrayList();
					}
					else
						return false;
				}

			}

			//Establishment
			if(this.chkEstablishment.Checked==true)
			{
				this.FilterData.Add(" Establishment(");
				AddTable2Strsql.Add("JOIN Establishment ON"
					+" Establishment.Establishmentid=employee.Establishmentid");
				// "AND" goes in only when an earlier filter left a condition, so the pieces form
				// one chain.
				if(this.Add2StrSql.Count!=0)
				{
					Add2StrSql.Add("AND");
				}
				// With Division giving ids 3 and 7, the list holds three pieces plus "AND" before
				// this loop. The first ticked establishment then starts a new "IN (" piece.
				int count=0;
				foreach(DataGridViewRow dgvRowEstablishment in dgvEstablishment.Rows)
				{
					if(dgvRowEstablishment.Cells[0].Value!=null)
					{
						if(dgvRowEstablishment.Cells[0].Value.ToString() == "True" || dgvRowEstablishment.Cells[0].Value.ToString() == "1")
						{
							FilterData.Add(dgvRowEstablishment.Cells[1].Value.ToString());
							if(count==0)
							{
								Add2StrSql.Add("establishment.establishmentid IN (" 
                  + dgvRowEstablishment.Cells[2].Value.ToString());
								count++;
							}
							else
							{
								Add2StrSql.Add("," + dgvRowEstablishment.Cells[2].Value.ToString());
								count++;
							}
						}
					}
				}
				if(count!=0)
				{
					Add2StrSql.Add(")");
				}
				FilterData.Add(")");
				// Until Yes triggers the rebuild, the JOIN and the "AND" just added stay in the
				// lists. On No the method returns false, and btnFilter_Click then skips
				// selectCredentialId, leaving the lists unused.
				if (count==0)
				{
					string Answer =MessageBox.Show(" U have not selected any Establishment.Are you sure?"
						,"" , MessageBoxButtons.YesNo).ToString();
					if(Answer=="Yes")
					{
						chkEstablishment.Checked =false;
						return FillArrayList();
					}
					else
						return false;
				}
			
			}

			//Department
			if(this.chkDepartment.Checked==true)
			{
				this.FilterData.Add(" Department(");
				AddTable2Strsql.Add("JOIN Department ON"
					+" Department.Departmentid=employee.Departmentid");
				if(this.Add2StrSql.Count!=0)
				{
					Add2StrSql.Add("AND");
				}
				int count=0;
				foreach(DataGridViewRow dgvRowDepartment in dgvDepartment.Rows)
				{
					if(dgvRowDepartment.Cells[0].Value!=null)
					{
						if(dgvRowDepartment.Cells[0].Value.ToString() == "True" || dgvRowDepartment.Cells[0].Value.ToString() == "1")
						{
							FilterData.Add(dgvRowDepartment.Cells[1].Value.ToString());
							if(count==0)
							{
								Add2StrSql.Add("department.departmentid IN(" 
									+ dgvRowDepartment.Cells[2].Value.ToString());
								count++;
							}
							else
							{
								Add2StrSql.Add("," + dgvRowDepartment.Cells[2].Value.ToString());
								count++;
							}
						}
					}
				}
				if(count!=0)
				{
					Add2StrSql.Add( ")");
				}
				FilterData.Add(")");
				if (count==0)
				{
					string Answer =MessageBox.Show(" U have not selected any Department.Are you sure?"
						,"" , MessageBoxButtons.YesNo).ToString();
					if(Answer=="Yes")
					{
						chkDepartment.Checked =false;
						return FillArrayList();
					}
					else return false;
				}
			}
			//Designation
			if(this.chkDesignation.Checked==true)
			{
				FilterData.Add(" Designation(");
				AddTable2Strsql.Add("JOIN Designation ON"
					+" Designation.Designationid=employee.Designationid");
				if(Add2StrSql.Count!=0)
				{
					Add2StrSql.Add("AND");
				}
				int count=0;
				foreach(DataGridViewRow dgvRowDesignation in dgvDesignation.Rows)
				{
					if(dgvRowDesignation.Cells[0].Value!=null)
					{
						if(dgvRowDesignation.Cells[0].Value.ToString() == "True" || dgvRowDesignation.Cells[0].Value.ToString() == "1")
						{
							FilterData.Add(dgvRowDesignation.Cells[1].Value.ToString());
							if(count==0)
							{
								Add2StrSql.Add("designation.designationid IN("
									+ dgvRowDesignation.Cells[2].Value.ToString());
								count++;
							}
							else
							{
								Add2StrSql.Add("," + dgvRowDesignation.Cells[2].Value.ToString());
								count++;
							}
						}
					}
				}
				if(count!=0)
				{
					Add2StrSql.Add( ")");
				}
				FilterData.Add(")");
				if (count==0)
				{
					string Answer =MessageBox.Show(" U have not selected any Designation.Are you sure?"
						,"" , MessageBoxButtons.YesNo).ToString();
					if(Answer=="Yes")
					{
						chkDesignation.Checked =false;
						return FillArrayList();
					}
					else return false;
				}
			}
			//Employeetype
			if(this.chkEmployeeType.Checked==true)
			{
				FilterData.Add(" EmployeeType(");
				// Unlike the other JOINs, this one names both tables with the sptodb prefix joined
				// by cswReport.Dot, for example sptodb.employeetype when Dot is ".". The condition
				// piece below uses the bare table name.
				AddTable2Strsql.Add("JOIN sptodb" + cswReport.Dot + "employeetype ON "
					+ " sptodb" + cswReport.Dot + "employeetype.employeetypeid=sptodb"  + cswReport.Dot + "employee.employeetypeid");
				if(Add2StrSql.Count!=0)
				{
					Add2StrSql.Add("AND");
				}
				int count=0;
				foreach(DataGridViewRow dgvRowEmployeeType in dgvEmployeeType.Rows)
				{
					if(dgvRowEmployeeType.Cells[0].Value!=null)
					{
						if(dgvRowEmployeeType.Cells[0].Value.ToString() == "True" || dgvRowEmployeeType.Cells[0].Value.ToString() == "1")
						{
							FilterData.Add(dgvRowEmployeeType.Cells[1].Value.ToString());
							if(count==0)
							{
								Add2StrSql.Add("employeetype.employeetypeid IN(" 
									+ dgvRowEmployeeType.Cells[2].Value.ToString());
								count++;
							}
							else
							{
								Add2StrSql.Add("," + dgvRowEmployeeType.Cells[2].Value.ToString());
								count++;
							}
						}
					}
				}
				if(count!=0)
				{
					Add2StrSql.Add( ")");
				}
				FilterData.Add(")");
				if (count==0)
				{
					string Answer =MessageBox.Show(" U have not selected any Employee Type.Are you sure?"
						,"" , MessageBoxButtons.YesNo).ToString();
					if(Answer=="Yes")
					{
						chkEmployeeType.Checked =false;
						return FillArrayList();
					}
					else return false;
				}
			}
			//Employees
			if(this.chkEmployee.Checked==true)
			{
				// No JOIN is added for this filter. Its condition uses employee.employeeid
				// directly.
				FilterData.Add(" Employee(");
				if(Add2StrSql.Count!=0)
				{
					Add2StrSql.Add("AND");
				}
				int count=0;
				foreach(DataGridViewRow dgvRowEmployee in dgvFilterEmployee.Rows)
				{
					if(dgvRowEmployee.Cells[0].Value!=null)
					{
						if(dgvRowEmployee.Cells[0].Value.ToString() == "True" || dgvRowEmployee.Cells[0].Value.ToString() == "1")
						{
							FilterData.Add(dgvRowEmployee.Cells[1].Value.ToString());
							if(count==0)
							{
								Add2StrSql.Add("employee.employeeid IN(" 
									+ dgvRowEmployee.Cells[2].Value.ToString());
								count++;
							}
							else
							{
								Add2StrSql.Add("," + dgvRowEmployee.Cells[2].Value.ToString());
								count++;
							}
						}
					}
				}
				// Here FilterData is closed before Add2StrSql, the reverse of the other filters.
				// The two lists are separate, so the result is the same.
				FilterData.Add(")");
				if(count!=0)
				{
					Add2StrSql.Add(")");
				}
				if (count==0)
				{
					string Answer =MessageBox.Show(" U have not selected any Employee.Are you sure?"
						,"" , MessageBoxButtons.YesNo).ToString();
					if(Answer=="Yes")
					{
						chkEmployee.Checked =false;
						return FillArrayList();
					}
					else return false;
				}
			}
			// Also reached when no filter box is ticked. Both SQL lists are then empty when passed
			// to selectCredentialId.
			return true;
		}
			
		#endregion

		#region FilterBUtton
		/// <summary>
		/// Runs one report kind: granted/denied events, unassigned cards, or each employee's last
		/// event.
		/// </summary>
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			// Cre is cleared first so that a No in FillArrayList leaves it empty and ends in "No
			// data to display" instead of reusing the last run's credentials.
			Cre.Clear();
			// Each report kind has its own columns, so the old ones are removed before filling.
			dgvAccessReport.Columns.Clear();
			// area, Access and Cre are rebuilt on every run, so ticks from an earlier run do not
			// carry over.
			area.Clear();
			// The foreach casts each item to string, so the area list must hold only strings.
			// Quotes are doubled because each name lands inside '...' in the SQL, e.g. a'b becomes
			// a''b.
			foreach(string chd in clistboxArea.CheckedItems)
			{
				area.Add(chd.Replace("'", "''"));
			}
			#region if no area  added
			// With no area ticked, every area is used.
			if(area.Count==0)
			{
				
				foreach(string chd1 in clistboxArea.Items)
				{
					area.Add(chd1.Replace("'", "''"));
				}
			}
			#endregion
			// Only Granted and Denied add codes here. The other two report kinds do not read
			// Access.
			Access.Clear();
			if(chbAccessDenied.CheckState== CheckState.Checked)
			{
              
				// Each entry is already a comma list. With both boxes ticked, the join yields one
				// IN list of all 17 codes.
				Access.Add("23,24,25,26,27,29,30,31,32,34,35,36");
			
			}
			if(chbAccessGranted.CheckState==CheckState.Checked)
			{
                Access.Add("20,21,37,38,40");
			}
			// Granted and Denied are handled first, then Unassigned, then Who is where. Only one
			// of the last two can be ticked.
			if(chbAccessDenied.Checked==true || chbAccessGranted.Checked==true)
			{
				if(FillArrayList()==true)
					Cre =  cswReport.selectCredentialId(AddTable2Strsql,Add2StrSql);
				// Also true when the filters are valid but match no credential.
				if(Cre.Count==0)
				{
					MessageBox.Show("No data to display." );
					// Moves the focus to the first filter box so the user can change the filters.
					chkDivision.Focus();
					return;
				}
				// Four parts of the WHERE come from the form and are joined with string.Join: the
				// date bounds, the Cre ids, the Access codes and the area names. Example: Cre 5
				// and 9, Granted only, and areas A and B give "m.credentialid in (5,9)",
				// "ms.eventcode in (20,21,37,38,40)" and "a.name in ('A','B')".
				string strsql="";
                // Dot picks the SQL dialect and joins the sptodb prefix to table names. With "."
                // the query uses DATE() and TIME(); otherwise it uses CONVERT styles 102
                // (yyyy.mm.dd) and 8 (hh:mi:ss).
                if (cswReport.Dot == ".")
				{
                    // Only the date part of each picker is used. The range always runs from
                    // 00:00:00 on From to 23:59:59 on To, both inclusive. m.employeeid <> 0 keeps
                    // unassigned cards out.
                    strsql = "SELECT  m.credentialid AS CredentialId,m.employeeid AS EmployeeId,"
                        + "e.name as EmployeeName,ed.name AS Department "
                        + ",d.name AS DoorName,r.doorside as Doorside, a.name AS AreaName, "
                        + "DATE(ms.messagetime) AS TransactionDate ,time(ms.messagetime) AS TransactionTime,ms.eventcode,ms.taskcode FROM "
                        + "messagecard AS m JOIN message AS ms ON ms.messageid=m.messageid"
                        + " JOIN sptodb" + cswReport.Dot + "employee AS e ON e.employeeid = m.employeeid"
                        + " JOIN sptodb" + cswReport.Dot + "department AS ed ON (e.departmentid = ed.departmentid) "
                        + "JOIN reader AS r ON (m.controllerid=r.controllerid AND m.readerside=r.readerside AND m.readerinterfaceid=r.readerinterfaceid) "
                        + "JOIN door AS d ON r.doorid=d.doorid "
                        + "JOIN areadoor as ad ON (r.doorid=ad.doorid AND r.doorside=ad.doorinout) "
                        + "JOIN area AS a ON a.areaid=ad.areaid WHERE ms.messagetime between '"
                        + dtpFromDate.Value.ToString("yyyy-MM-dd")
                        + " 00:00:00' AND '"
                        + dtpTodate.Value.ToString("yyyy-MM-dd")
                        + " 23:59:59' AND "
                        + "m.credentialid in ("
                        + string.Join(",", (string[])Cre.ToArray(typeof(string)))
                        + ") AND ms.eventcode in (" + string.Join(",", (string[])Access.ToArray(typeof(string))) + ") "
                        + "AND a.name in ('"
                        + string.Join("','", (string[])area.ToArray(typeof(string)))
                        + "')  AND m.employeeid <> 0";
				}
				else
				{
                    // The same query for the other dialect. Only the two date and time columns
                    // differ, so any change to one branch must be copied to the other.
                    strsql = "SELECT  m.credentialid AS CredentialId,m.employeeid AS EmployeeId,"
                      + "e.name as EmployeeName,ed.name AS Department"
                      + ",d.name AS DoorName,r.doorside as Doorside, a.name AS AreaName, "
                      + "convert(varchar, ms.messagetime,102) AS TransactionDate ,convert(varchar, ms.messagetime,8) AS TransactionTime,ms.eventcode,ms.taskcode FROM "
                      + "messagecard AS m JOIN message AS ms ON ms.messageid=m.messageid"
                      + " JOIN sptodb" + cswReport.Dot + "employee AS e ON e.employeeid = m.employeeid"
                      + " JOIN sptodb" + cswReport.Dot + "department AS ed ON (e.departmentid = ed.departmentid) "
                      + "JOIN reader AS r ON (m.controllerid=r.controllerid AND m.readerside=r.readerside AND m.readerinterfaceid=r.readerinterfaceid) "
                      + "JOIN door AS d ON r.doorid=d.doorid "
                      + "JOIN areadoor as ad ON (r.doorid=ad.doorid AND r.doorside=ad.doorinout) "
                      + "JOIN area AS a ON a.areaid=ad.areaid WHERE ms.messagetime between '"
                      + dtpFromDate.Value.ToString("yyyy-MM-dd")
                      + " 00:00:00' AND '"
                      + dtpTodate.Value.ToString("yyyy-MM-dd")
                      + " 23:59:59' AND "
                      + "m.credentialid in ("
                      + string.Join(",", (string[])Cre.ToArray(typeof(string)))
                      + ") AND ms.eventcode in (" + string.Join(",", (string[])Access.ToArray(typeof(string))) + ") "
                      + "AND a.name in ('"
                      + string.Join("','", (string[])area.ToArray(typeof(string)))
                      + "') AND m.employeeid <> 0";
				}
				// Fills the grid from the text built above. The columns come from the SELECT
				// aliases, since the old ones were cleared at the start.
				cswReport.FillDataQ(dgvAccessReport,strsql);

                // Called after the fill and only for this report kind. It acts on the grid that
                // was just filled.
                cswReport.addReasonColumn(dgvAccessReport);
			    // An empty result still leaves the new columns in the grid.
			    if(dgvAccessReport.Rows.Count==0)
			    {
			    MessageBox.Show("No data to display." );
			    return;
			    }
			}
			else if(chbUnknownCard.Checked==true)
			{//Unassigned card
				// This report ignores the employee filters and Cre and keeps only card events with
				// employeeid 0. Because employee is inner-joined, rows appear only if an employee
				// row with id 0 exists.
				string strsql="";
				if(cswReport.Dot==".")
				{
					// Same joins and filters as the Granted/Denied query, minus department, with
					// no eventcode condition. Every event of an unassigned card in range and in
					// the chosen areas is listed.
					strsql = "SELECT  m.credentialid AS CredentialId,d.name AS DoorName,r.doorside as Doorside"
						+ ", a.name AS AreaName, DATE(ms.messagetime) AS TransactionDate ,time(ms.messagetime) AS TransactionTime FROM "
						+ "messagecard AS m JOIN message AS ms ON ms.messageid=m.messageid"
						+ " JOIN sptodb"+ cswReport.Dot +"employee AS e ON e.employeeid = m.employeeid"
						+ " JOIN reader AS r ON (m.controllerid=r.controllerid AND m.readerside=r.readerside "
						+ "AND m.readerinterfaceid=r.readerinterfaceid) "
						+ "JOIN door AS d ON r.doorid=d.doorid "
                        + "JOIN areadoor as ad ON (r.doorid=ad.doorid AND r.doorside=ad.doorinout) "
						+ "JOIN area AS a ON a.areaid=ad.areaid WHERE ms.messagetime between '"
                        + dtpFromDate.Value.ToString("yyyy-MM-dd")
						+ " 00:00:00' AND '"
                        + dtpTodate.Value.ToString("yyyy-MM-dd")
						+ " 23:59:59' "
						+ "AND a.name in ('"
						+ string.Join("','",(string[])area.ToArray(typeof(string)))
						+"') AND m.employeeid=0";
				}
				else
				{
					// The other dialect's copy of the query above. Only the two date and time
					// columns differ.
					strsql = "SELECT  m.credentialid AS CredentialId,d.name AS DoorName,r.doorside as Doorside"
						+ ", a.name AS AreaName, convert(varchar, ms.messagetime,102) AS TransactionDate ,convert(varchar, ms.messagetime,8) AS TransactionTime FROM "
						+ "messagecard AS m JOIN message AS ms ON ms.messageid=m.messageid"
						+ " JOIN sptodb"+cswReport.Dot+"employee AS e ON e.employeeid = m.employeeid"
						+ " JOIN reader AS r ON (m.controllerid=r.controllerid AND m.readerside=r.readerside "
						+ "AND m.readerinterfaceid=r.readerinterfaceid) "
						+ "JOIN door AS d ON r.doorid=d.doorid "
                        + "JOIN areadoor as ad ON (r.doorid=ad.doorid AND r.doorside=ad.doorinout) "
						+ "JOIN area AS a ON a.areaid=ad.areaid WHERE ms.messagetime between '"
						+ dtpFromDate.Value.ToString("yyyy-MM-dd")
						+ " 00:00:00' AND '"
                        +dtpTodate.Value.ToString("yyyy-MM-dd")
						+ " 23:59:59' " 
						+ "AND a.name in ('"
						+ string.Join("','",(string[])area.ToArray(typeof(string)))
						+"') AND m.employeeid = 0";
				}
				
				// This report never calls FillArrayList, so the employee filter boxes have no
				// effect on it.
				cswReport.FillDataQ(dgvAccessReport,strsql);
			    if(dgvAccessReport.Rows.Count==0)
			    {
			    MessageBox.Show("No data to display." );
			    return;
			    }
			}
            else if (chkWhoIsWhere.CheckState == CheckState.Checked)
            {
                // Uses the same filter path as the Granted/Denied report: filter pieces first,
                // then the credential ids.
                if (FillArrayList())
                {
                    Cre = cswReport.selectCredentialId(AddTable2Strsql, Add2StrSql);
                }
                // Reached with an empty Cre when the user answered No in FillArrayList or when the
                // filters match no credential.
                if (Cre.Count == 0)
                {
                    MessageBox.Show("No data to display.");
                    chkDivision.Focus();
                    return;
                }
                // The inner join to event on eventcode and taskcode drops messages whose pair has
                // no event row. The subquery is tied to each row through mc1.employeeid =
                // mc.employeeid.
                string strsql = "";
                {
                    // The query uses no dialect-specific functions, so one text serves both;
                    // Dot names the sptodb tables.
                    // For each employee, keeps the message whose time equals that employee's
                    // latest message time. Several messages at that same time all appear. The date
                    // range and area selection are not applied here.
                    strsql = "select mc.employeeid, e.name as Employee, ed.name as Dept " +
                              " , a.name as Area, d.name as Door, r.doorside as DoorSide" +
                              " , m.messagetime , event.Name as EventType " +
                              " from messagecard as mc" +
                              " join message as m on m.messageid = mc.messageid" +
                              " join event on m.eventcode = event.eventcode and m.taskcode = event.taskcode" +
                              " join reader as r on r.controllerid = mc.controllerid and r.readerinterfaceid = mc.readerinterfaceid" +
                              " and r.readerside = mc.readerside" +
                              " join door as d on r.doorid = d.doorid" +
                              " join areadoor as ad on  (r.doorid=ad.doorid AND r.doorside=ad.doorinout)" +
                              " JOIN area AS a ON a.areaid=ad.areaid" +
                              " join sptodb" + cswReport.Dot + "employee AS e ON e.employeeid = mc.employeeid" +
                              " JOIN sptodb" + cswReport.Dot + "department AS ed ON (e.departmentid = ed.departmentid)" +
                              " where m.messagetime = (select max(m1.messagetime)" +
                              " from messagecard as mc1 join message as m1 on m1.messageid = mc1.messageid" +
                              " where mc1.employeeid = mc.employeeid )" +

                              " AND mc.credentialid in " +
                              "(" + string.Join(",", (string[])Cre.ToArray(typeof(string)))+ ") order by ed.Departmentid, e.employeeid";
                }
                // Rows come ordered by department id, then by employee id, as the ORDER BY sets.
                cswReport.FillDataQ(dgvAccessReport, strsql);
                if (dgvAccessReport.Rows.Count == 0)
                {
                    MessageBox.Show("No data to display.");
                    return;
                }

            }
            else
            {
                // None of the four report kinds is ticked. The grid keeps no columns, since they
                // were cleared above.
                MessageBox.Show("Please select Type of Access to show reports.");
                chbAccessGranted.Focus();
            }
		}
		#endregion
		#region export2exel
		/// <summary>
		/// Copies whatever dgvAccessReport holds at the moment. With no report run yet, the sheet
		/// stays empty.
		/// </summary>
		private void btnExport2Exel_Click(object sender, System.EventArgs e)
		{
            // Starts a new Excel instance through COM interop. It stays hidden while the cells are
            // written.
            Excel.Application app = new Excel.ApplicationClass();
			app.Visible=false;
			Excel.Worksheet worksheet;
            // Adds one workbook. Its active sheet receives the grid.
            Excel.Workbook workbook = app.Workbooks.Add(true);
            worksheet = (Excel.Worksheet)workbook.ActiveSheet;

			try
			{
				// Excel cells are 1-based. Headers go in row 1, and grid row i goes in row i+2.
				for(int j=0;j<dgvAccessReport.Columns.Count;j++)
				{

					// Header text becomes row 1. For example, grid column 0 goes to cell (1,1).
					worksheet.Cells[1,j+1]=dgvAccessReport.Columns[j].HeaderText ;
				}
				// dgvAccessReport does not allow added rows, so no blank new-row line is exported.
				for(int i=0;i<dgvAccessReport.Rows.Count;i++)
				{
					DataGridViewRow dr=dgvAccessReport.Rows[i];
					for(int j=0;j<dr.Cells.Count;j++)
					{
						DataGridViewCell cell=dr.Cells[j];
						// The inner try keeps one failing cell from ending the export. Each
						// failure shows its own message box.
						try
						{
						   // A null cell is written as empty text. A cell that fails is reported
						   // and the export goes on.
						   worksheet.Cells[i+2,j+1]=cell.Value==null?"":cell.Value.ToString();
						}catch(Exception err)
						{
						    MessageBox.Show(err.Message);
						}
					}
				}
				// Excel is shown only after every cell is written.
				app.Visible=true;
			}
			catch(Exception excelEX)
			{
			    // An error outside a single cell write ends the loops and is shown to the user.
			    MessageBox.Show(excelEX.Message);
			}
			// Hands the Excel instance to the user so it stays open.
			app.UserControl=true;
		}
		#endregion


        /// <summary>
        /// Finds the filter index by matching the box Text against filterinfo, so the texts must
        /// equal those strings exactly. With no match, index 0 (Division) is used. It then selects
        /// that tab and enables Select all only if that filter is on. Every filter that is off gets
        /// its check column locked and its rows set to 0.
        /// </summary>
        private void EmployeeFilterCheckedChanged(object sender, EventArgs e)
        {
            // Stays 0 when no label matches, so an unmatched box falls back to Division.
            int i = 0;

            // sender is one of the six filter boxes. Only they are wired to this handler.
            CheckBox chk = (CheckBox)sender;
            foreach (string info in filterinfo)
            {
                if (chk.Text == info)
                {
                    i = filterinfo.IndexOf(info);
                    break;
                }
            }

            // SelectTab raises tabControlFilter_SelectedIndexChanged when the tab actually
            // changes. That handler runs the same chbFilter and ReadOnly setup before this method
            // continues.
            tabControlFilter.SelectTab(i);

            CheckBox chkx = (CheckBox)filtercheckboxes[i];
            if (chkx.CheckState == CheckState.Checked)
            {
                // If chbFilter was ticked, unchecking it raises chbFilter_CheckedChanged, which
                // writes false into every row of the tab just selected. Ticking a filter box can
                // therefore clear ticks already made on its grid.
                chbFilter.CheckState = CheckState.Unchecked;
                chbFilter.Enabled = true;
                // e.g. "Employee type" gives "Select all Employee types".
                chbFilter.Text = "Select all "+filterinfo[i].ToString()+"s";
            }
            else
            {
                chbFilter.CheckState = CheckState.Unchecked;
                chbFilter.Enabled = false;
            }

            // Each box is mapped to its grid through its position in filtercheckboxes, which works
            // because both lists are in the same order.
            foreach (CheckBox cb in filtercheckboxes)
            {
                DataGridView dgv = (DataGridView)filtergrids[filtercheckboxes.IndexOf(cb)];
                if (cb.CheckState == CheckState.Checked)
                {
                    // "columnIsIn" is looked up by name. If a grid has no such column, the indexer
                    // returns null and this line throws.
                    dgv.Columns["columnIsIn"].ReadOnly = false;
                }
                else
                {
                    dgv.Columns["columnIsIn"].ReadOnly = true;
                    foreach (DataGridViewRow row in dgv.Rows)
                    {
                        // The int 0 becomes "0" in FillArrayList, which matches neither "True" nor
                        // "1", so turning a filter off clears all of its rows.
                        row.Cells[0].Value = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Works like EmployeeFilterCheckedChanged but leaves the checks of filters that are off
        /// untouched. If chbFilter was ticked, unchecking it raises chbFilter_CheckedChanged, which
        /// writes false into every row of the newly selected tab.
        /// </summary>
        private void tabControlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works as a filter index because tabs and filter lists share the same order.
            int tabindex = tabControlFilter.SelectedIndex;
            // Like the load order, this assumes exactly six tabs. A seventh tab would index past
            // the end of filtercheckboxes.
            CheckBox chkx = (CheckBox)filtercheckboxes[tabindex];
            if (chkx.CheckState == CheckState.Checked)
            {
                chbFilter.CheckState = CheckState.Unchecked;
                chbFilter.Enabled = true;
                chbFilter.Text = "Select all " + filterinfo[tabindex].ToString() + "s";
            }
            else
            { 
                chbFilter.CheckState = CheckState.Unchecked;
                chbFilter.Enabled = false;
            }

            foreach (CheckBox cb in filtercheckboxes)
            {
                DataGridView dgv = (DataGridView)filtergrids[filtercheckboxes.IndexOf(cb)];
                if (cb.CheckState == CheckState.Checked)
                {
                    // Only the ReadOnly flag is set here. Rows of filters that are off keep their
                    // values, unlike in EmployeeFilterCheckedChanged.
                    dgv.Columns["columnIsIn"].ReadOnly = false;
                }
                else
                {
                    dgv.Columns["columnIsIn"].ReadOnly = true;
                }
            }



        }

        /// <summary>
        /// Who is where is a report kind of its own, so it clears the other three. Their handlers
        /// act only on Checked, so nothing cascades.
        /// </summary>
        private void chkWhoIsWhere_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWhoIsWhere.CheckState == CheckState.Checked)
            {
                chbAccessGranted.CheckState = CheckState.Unchecked;
                chbAccessDenied.CheckState = CheckState.Unchecked;
                chbUnknownCard.CheckState = CheckState.Unchecked;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates and lays out every control and wires every handler of this class. The six filter
		/// boxes share EmployeeFilterCheckedChanged. The From picker's custom format shows no time,
		/// which the date handlers rely on when they reparse its Text.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnExport2Exel = new System.Windows.Forms.Button();
			this.btnFilter = new System.Windows.Forms.Button();
			this.groupAccessreport = new System.Windows.Forms.GroupBox();
			this.dgvAccessReport = new System.Windows.Forms.DataGridView();
			this.groupEmployee = new System.Windows.Forms.GroupBox();
			this.chkEmployee = new System.Windows.Forms.CheckBox();
			this.chkEmployeeType = new System.Windows.Forms.CheckBox();
			this.chkDesignation = new System.Windows.Forms.CheckBox();
			this.chkDepartment = new System.Windows.Forms.CheckBox();
			this.chkEstablishment = new System.Windows.Forms.CheckBox();
			this.chkDivision = new System.Windows.Forms.CheckBox();
			this.chbFilter = new System.Windows.Forms.CheckBox();
			this.tabControlFilter = new System.Windows.Forms.TabControl();
			this.tabDivision = new System.Windows.Forms.TabPage();
			this.dgvDivision = new System.Windows.Forms.DataGridView();
			this.tabEstablishment = new System.Windows.Forms.TabPage();
			this.dgvEstablishment = new System.Windows.Forms.DataGridView();
			this.tabDepartment = new System.Windows.Forms.TabPage();
			this.dgvDepartment = new System.Windows.Forms.DataGridView();
			this.tabDesignation = new System.Windows.Forms.TabPage();
			this.dgvDesignation = new System.Windows.Forms.DataGridView();
			this.tabEmployeeType = new System.Windows.Forms.TabPage();
			this.dgvEmployeeType = new System.Windows.Forms.DataGridView();
			this.tabEmployee = new System.Windows.Forms.TabPage();
			this.dgvFilterEmployee = new System.Windows.Forms.DataGridView();
			this.groupArea = new System.Windows.Forms.GroupBox();
			this.clistboxArea = new System.Windows.Forms.CheckedListBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbWeekly = new System.Windows.Forms.RadioButton();
			this.rbMonthly = new System.Windows.Forms.RadioButton();
			this.rbDaily = new System.Windows.Forms.RadioButton();
			this.rbUptodate = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.dtpTodate = new System.Windows.Forms.DateTimePicker();
			this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
			this.groupShowReport = new System.Windows.Forms.GroupBox();
			this.chbUnknownCard = new System.Windows.Forms.CheckBox();
			this.chbAccessDenied = new System.Windows.Forms.CheckBox();
			this.chbAccessGranted = new System.Windows.Forms.CheckBox();
			this.chkWhoIsWhere = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupAccessreport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvAccessReport)).BeginInit();
			this.groupEmployee.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.tabDivision.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDivision)).BeginInit();
			this.tabEstablishment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEstablishment)).BeginInit();
			this.tabDepartment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDepartment)).BeginInit();
			this.tabDesignation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDesignation)).BeginInit();
			this.tabEmployeeType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeType)).BeginInit();
			this.tabEmployee.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvFilterEmployee)).BeginInit();
			this.groupArea.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupShowReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnExport2Exel);
			this.groupBox1.Controls.Add(this.btnFilter);
			this.groupBox1.Controls.Add(this.groupAccessreport);
			this.groupBox1.Controls.Add(this.groupEmployee);
			this.groupBox1.Controls.Add(this.groupArea);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.groupShowReport);
			this.groupBox1.Location = new System.Drawing.Point(13, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(979, 637);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Access Report Detail";
			// 
			// btnExport2Exel
			// 
			this.btnExport2Exel.Location = new System.Drawing.Point(864, 225);
			this.btnExport2Exel.Name = "btnExport2Exel";
			this.btnExport2Exel.Size = new System.Drawing.Size(108, 25);
			this.btnExport2Exel.TabIndex = 1;
			this.btnExport2Exel.Text = "Export to Excel";
			this.btnExport2Exel.UseVisualStyleBackColor = true;
			this.btnExport2Exel.Click += new System.EventHandler(this.btnExport2Exel_Click);
			// 
			// btnFilter
			// 
			this.btnFilter.Location = new System.Drawing.Point(864, 195);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(108, 24);
			this.btnFilter.TabIndex = 0;
			this.btnFilter.Text = "Show Report";
			this.btnFilter.UseVisualStyleBackColor = true;
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// groupAccessreport
			// 
			this.groupAccessreport.Controls.Add(this.dgvAccessReport);
			this.groupAccessreport.Location = new System.Drawing.Point(7, 251);
			this.groupAccessreport.Name = "groupAccessreport";
			this.groupAccessreport.Size = new System.Drawing.Size(966, 380);
			this.groupAccessreport.TabIndex = 6;
			this.groupAccessreport.TabStop = false;
			this.groupAccessreport.Text = "Access Report";
			// 
			// dgvAccessReport
			// 
			this.dgvAccessReport.AllowUserToAddRows = false;
			this.dgvAccessReport.AllowUserToDeleteRows = false;
			this.dgvAccessReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvAccessReport.Location = new System.Drawing.Point(7, 20);
			this.dgvAccessReport.Name = "dgvAccessReport";
			this.dgvAccessReport.ReadOnly = true;
			this.dgvAccessReport.Size = new System.Drawing.Size(953, 354);
			this.dgvAccessReport.TabIndex = 0;
			// 
			// groupEmployee
			// 
			this.groupEmployee.Controls.Add(this.chkEmployee);
			this.groupEmployee.Controls.Add(this.chkEmployeeType);
			this.groupEmployee.Controls.Add(this.chkDesignation);
			this.groupEmployee.Controls.Add(this.chkDepartment);
			this.groupEmployee.Controls.Add(this.chkEstablishment);
			this.groupEmployee.Controls.Add(this.chkDivision);
			this.groupEmployee.Controls.Add(this.chbFilter);
			this.groupEmployee.Controls.Add(this.tabControlFilter);
			this.groupEmployee.Location = new System.Drawing.Point(268, 19);
			this.groupEmployee.Name = "groupEmployee";
			this.groupEmployee.Size = new System.Drawing.Size(579, 226);
			this.groupEmployee.TabIndex = 2;
			this.groupEmployee.TabStop = false;
			this.groupEmployee.Text = "Fiter Employee by";
			// 
			// chkEmployee
			// 
			this.chkEmployee.AutoSize = true;
			this.chkEmployee.Location = new System.Drawing.Point(6, 134);
			this.chkEmployee.Name = "chkEmployee";
			this.chkEmployee.Size = new System.Drawing.Size(72, 17);
			this.chkEmployee.TabIndex = 5;
			this.chkEmployee.Text = "Employee";
			this.chkEmployee.UseVisualStyleBackColor = true;
			this.chkEmployee.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
			// 
			// chkEmployeeType
			// 
			this.chkEmployeeType.AutoSize = true;
			this.chkEmployeeType.Location = new System.Drawing.Point(6, 111);
			this.chkEmployeeType.Name = "chkEmployeeType";
			this.chkEmployeeType.Size = new System.Drawing.Size(95, 17);
			this.chkEmployeeType.TabIndex = 4;
			this.chkEmployeeType.Text = "Employee type";
			this.chkEmployeeType.UseVisualStyleBackColor = true;
			this.chkEmployeeType.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
			// 
			// chkDesignation
			// 
			this.chkDesignation.AutoSize = true;
			this.chkDesignation.Location = new System.Drawing.Point(6, 88);
			this.chkDesignation.Name = "chkDesignation";
			this.chkDesignation.Size = new System.Drawing.Size(82, 17);
			this.chkDesignation.TabIndex = 3;
			this.chkDesignation.Text = "Designation";
			this.chkDesignation.UseVisualStyleBackColor = true;
			this.chkDesignation.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
			// 
			// chkDepartment
			// 
			this.chkDepartment.AutoSize = true;
			this.chkDepartment.Location = new System.Drawing.Point(6, 65);
			this.chkDepartment.Name = "chkDepartment";
			this.chkDepartment.Size = new System.Drawing.Size(81, 17);
			this.chkDepartment.TabIndex = 2;
			this.chkDepartment.Text = "Department";
			this.chkDepartment.UseVisualStyleBackColor = true;
			this.chkDepartment.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
			// 
			// chkEstablishment
			// 
			this.chkEstablishment.AutoSize = true;
			this.chkEstablishment.Location = new System.Drawing.Point(6, 42);
			this.chkEstablishment.Name = "chkEstablishment";
			this.chkEstablishment.Size = new System.Drawing.Size(91, 17);
			this.chkEstablishment.TabIndex = 1;
			this.chkEstablishment.Text = "Establishment";
			this.chkEstablishment.UseVisualStyleBackColor = true;
			this.chkEstablishment.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
			// 
			// chkDivision
			// 
			this.chkDivision.AutoSize = true;
			this.chkDivision.Location = new System.Drawing.Point(6, 19);
			this.chkDivision.Name = "chkDivision";
			this.chkDivision.Size = new System.Drawing.Size(63, 17);
			this.chkDivision.TabIndex = 0;
			this.chkDivision.Text = "Division";
			this.chkDivision.UseVisualStyleBackColor = true;
			this.chkDivision.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
			// 
			// chbFilter
			// 
			this.chbFilter.AutoSize = true;
			this.chbFilter.Location = new System.Drawing.Point(6, 157);
			this.chbFilter.Name = "chbFilter";
			this.chbFilter.Size = new System.Drawing.Size(114, 43);
			this.chbFilter.TabIndex = 6;
			this.chbFilter.Text = "Select all the items\r\nfrom grid on \r\nright side";
			this.chbFilter.UseVisualStyleBackColor = true;
			this.chbFilter.CheckedChanged += new System.EventHandler(this.chbFilter_CheckedChanged);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Controls.Add(this.tabDivision);
			this.tabControlFilter.Controls.Add(this.tabEstablishment);
			this.tabControlFilter.Controls.Add(this.tabDepartment);
			this.tabControlFilter.Controls.Add(this.tabDesignation);
			this.tabControlFilter.Controls.Add(this.tabEmployeeType);
			this.tabControlFilter.Controls.Add(this.tabEmployee);
			this.tabControlFilter.Location = new System.Drawing.Point(151, 19);
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabControlFilter.SelectedIndex = 0;
			this.tabControlFilter.Size = new System.Drawing.Size(422, 195);
			this.tabControlFilter.TabIndex = 7;
			this.tabControlFilter.SelectedIndexChanged += new System.EventHandler(this.tabControlFilter_SelectedIndexChanged);
			// 
			// tabDivision
			// 
			this.tabDivision.Controls.Add(this.dgvDivision);
			this.tabDivision.Location = new System.Drawing.Point(4, 22);
			this.tabDivision.Name = "tabDivision";
			this.tabDivision.Padding = new System.Windows.Forms.Padding(3);
			this.tabDivision.Size = new System.Drawing.Size(414, 169);
			this.tabDivision.TabIndex = 2;
			this.tabDivision.Text = "Division";
			this.tabDivision.UseVisualStyleBackColor = true;
			// 
			// dgvDivision
			// 
			this.dgvDivision.AllowUserToAddRows = false;
			this.dgvDivision.AllowUserToDeleteRows = false;
			this.dgvDivision.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDivision.Location = new System.Drawing.Point(6, 6);
			this.dgvDivision.Name = "dgvDivision";
			this.dgvDivision.Size = new System.Drawing.Size(402, 156);
			this.dgvDivision.TabIndex = 0;
			// 
			// tabEstablishment
			// 
			this.tabEstablishment.Controls.Add(this.dgvEstablishment);
			this.tabEstablishment.Location = new System.Drawing.Point(4, 22);
			this.tabEstablishment.Name = "tabEstablishment";
			this.tabEstablishment.Padding = new System.Windows.Forms.Padding(3);
			this.tabEstablishment.Size = new System.Drawing.Size(414, 169);
			this.tabEstablishment.TabIndex = 1;
			this.tabEstablishment.Text = "Establishment";
			this.tabEstablishment.UseVisualStyleBackColor = true;
			// 
			// dgvEstablishment
			// 
			this.dgvEstablishment.AllowUserToAddRows = false;
			this.dgvEstablishment.AllowUserToDeleteRows = false;
			this.dgvEstablishment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvEstablishment.Location = new System.Drawing.Point(6, 6);
			this.dgvEstablishment.Name = "dgvEstablishment";
			this.dgvEstablishment.Size = new System.Drawing.Size(402, 156);
			this.dgvEstablishment.TabIndex = 1;
			// 
			// tabDepartment
			// 
			this.tabDepartment.Controls.Add(this.dgvDepartment);
			this.tabDepartment.Location = new System.Drawing.Point(4, 22);
			this.tabDepartment.Name = "tabDepartment";
			this.tabDepartment.Padding = new System.Windows.Forms.Padding(3);
			this.tabDepartment.Size = new System.Drawing.Size(414, 169);
			this.tabDepartment.TabIndex = 0;
			this.tabDepartment.Text = "Department";
			this.tabDepartment.UseVisualStyleBackColor = true;
			// 
			// dgvDepartment
			// 
			this.dgvDepartment.AllowUserToAddRows = false;
			this.dgvDepartment.AllowUserToDeleteRows = false;
			this.dgvDepartment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDepartment.Location = new System.Drawing.Point(7, 6);
			this.dgvDepartment.Name = "dgvDepartment";
			this.dgvDepartment.Size = new System.Drawing.Size(401, 157);
			this.dgvDepartment.TabIndex = 0;
			// 
			// tabDesignation
			// 
			this.tabDesignation.Controls.Add(this.dgvDesignation);
			this.tabDesignation.Location = new System.Drawing.Point(4, 22);
			this.tabDesignation.Name = "tabDesignation";
			this.tabDesignation.Padding = new System.Windows.Forms.Padding(3);
			this.tabDesignation.Size = new System.Drawing.Size(414, 169);
			this.tabDesignation.TabIndex = 3;
			this.tabDesignation.Text = "Designation";
			this.tabDesignation.UseVisualStyleBackColor = true;
			// 
			// dgvDesignation
			// 
			this.dgvDesignation.AllowUserToAddRows = false;
			this.dgvDesignation.AllowUserToDeleteRows = false;
			this.dgvDesignation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDesignation.Location = new System.Drawing.Point(6, 6);
			this.dgvDesignation.Name = "dgvDesignation";
			this.dgvDesignation.Size = new System.Drawing.Size(402, 156);
			this.dgvDesignation.TabIndex = 1;
			// 
			// tabEmployeeType
			// 
			this.tabEmployeeType.Controls.Add(this.dgvEmployeeType);
			this.tabEmployeeType.Location = new System.Drawing.Point(4, 22);
			this.tabEmployeeType.Name = "tabEmployeeType";
			this.tabEmployeeType.Padding = new System.Windows.Forms.Padding(3);
			this.tabEmployeeType.Size = new System.Drawing.Size(414, 169);
			this.tabEmployeeType.TabIndex = 4;
			this.tabEmployeeType.Text = "Employee Type";
			this.tabEmployeeType.UseVisualStyleBackColor = true;
			// 
			// dgvEmployeeType
			// 
			this.dgvEmployeeType.AllowUserToAddRows = false;
			this.dgvEmployeeType.AllowUserToDeleteRows = false;
			this.dgvEmployeeType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvEmployeeType.Location = new System.Drawing.Point(6, 6);
			this.dgvEmployeeType.Name = "dgvEmployeeType";
			this.dgvEmployeeType.Size = new System.Drawing.Size(402, 156);
			this.dgvEmployeeType.TabIndex = 1;
			// 
			// tabEmployee
			// 
			this.tabEmployee.Controls.Add(this.dgvFilterEmployee);
			this.tabEmployee.Location = new System.Drawing.Point(4, 22);
			this.tabEmployee.Name = "tabEmployee";
			this.tabEmployee.Padding = new System.Windows.Forms.Padding(3);
			this.tabEmployee.Size = new System.Drawing.Size(414, 169);
			this.tabEmployee.TabIndex = 5;
			this.tabEmployee.Text = "Employee";
			this.tabEmployee.UseVisualStyleBackColor = true;
			// 
			// dgvFilterEmployee
			// 
			this.dgvFilterEmployee.AllowUserToAddRows = false;
			this.dgvFilterEmployee.AllowUserToDeleteRows = false;
			this.dgvFilterEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFilterEmployee.Location = new System.Drawing.Point(6, 6);
			this.dgvFilterEmployee.Name = "dgvFilterEmployee";
			this.dgvFilterEmployee.Size = new System.Drawing.Size(402, 156);
			this.dgvFilterEmployee.TabIndex = 1;
			// 
			// groupArea
			// 
			this.groupArea.Controls.Add(this.clistboxArea);
			this.groupArea.Location = new System.Drawing.Point(6, 19);
			this.groupArea.Name = "groupArea";
			this.groupArea.Size = new System.Drawing.Size(137, 225);
			this.groupArea.TabIndex = 0;
			this.groupArea.TabStop = false;
			this.groupArea.Text = "Select Area";
			// 
			// clistboxArea
			// 
			this.clistboxArea.FormattingEnabled = true;
			this.clistboxArea.Location = new System.Drawing.Point(6, 19);
			this.clistboxArea.Name = "clistboxArea";
			this.clistboxArea.Size = new System.Drawing.Size(120, 199);
			this.clistboxArea.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbWeekly);
			this.groupBox2.Controls.Add(this.rbMonthly);
			this.groupBox2.Controls.Add(this.rbDaily);
			this.groupBox2.Controls.Add(this.rbUptodate);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.dtpTodate);
			this.groupBox2.Controls.Add(this.dtpFromDate);
			this.groupBox2.Location = new System.Drawing.Point(149, 19);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(113, 225);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Set Date";
			// 
			// rbWeekly
			// 
			this.rbWeekly.AutoSize = true;
			this.rbWeekly.Location = new System.Drawing.Point(6, 134);
			this.rbWeekly.Name = "rbWeekly";
			this.rbWeekly.Size = new System.Drawing.Size(61, 17);
			this.rbWeekly.TabIndex = 3;
			this.rbWeekly.TabStop = true;
			this.rbWeekly.Text = "Weekly";
			this.rbWeekly.UseVisualStyleBackColor = true;
			this.rbWeekly.CheckedChanged += new System.EventHandler(this.rbWeekly_CheckedChanged);
			// 
			// rbMonthly
			// 
			this.rbMonthly.AutoSize = true;
			this.rbMonthly.Location = new System.Drawing.Point(6, 158);
			this.rbMonthly.Name = "rbMonthly";
			this.rbMonthly.Size = new System.Drawing.Size(62, 17);
			this.rbMonthly.TabIndex = 4;
			this.rbMonthly.TabStop = true;
			this.rbMonthly.Text = "Monthly";
			this.rbMonthly.UseVisualStyleBackColor = true;
			this.rbMonthly.CheckedChanged += new System.EventHandler(this.rbMonthly_CheckedChanged);
			// 
			// rbDaily
			// 
			this.rbDaily.AutoSize = true;
			this.rbDaily.Location = new System.Drawing.Point(6, 111);
			this.rbDaily.Name = "rbDaily";
			this.rbDaily.Size = new System.Drawing.Size(48, 17);
			this.rbDaily.TabIndex = 2;
			this.rbDaily.TabStop = true;
			this.rbDaily.Text = "Daily";
			this.rbDaily.UseVisualStyleBackColor = true;
			this.rbDaily.CheckedChanged += new System.EventHandler(this.rbDaily_CheckedChanged);
			// 
			// rbUptodate
			// 
			this.rbUptodate.AutoSize = true;
			this.rbUptodate.Location = new System.Drawing.Point(6, 62);
			this.rbUptodate.Name = "rbUptodate";
			this.rbUptodate.Size = new System.Drawing.Size(74, 17);
			this.rbUptodate.TabIndex = 5;
			this.rbUptodate.TabStop = true;
			this.rbUptodate.Text = "Upto Date";
			this.rbUptodate.UseVisualStyleBackColor = true;
			this.rbUptodate.CheckedChanged += new System.EventHandler(this.rbUptodate_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "From Date";
			// 
			// dtpTodate
			// 
			this.dtpTodate.CustomFormat = "yyyy.MM.dd";
			this.dtpTodate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTodate.Location = new System.Drawing.Point(6, 85);
			this.dtpTodate.MaxDate = new System.DateTime(2037, 12, 31, 0, 0, 0, 0);
			this.dtpTodate.Name = "dtpTodate";
			this.dtpTodate.Size = new System.Drawing.Size(92, 20);
			this.dtpTodate.TabIndex = 1;
			// 
			// dtpFromDate
			// 
			this.dtpFromDate.CustomFormat = "yyyy.MM.dd ";
			this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFromDate.Location = new System.Drawing.Point(6, 36);
			this.dtpFromDate.MaxDate = new System.DateTime(2037, 12, 31, 0, 0, 0, 0);
			this.dtpFromDate.Name = "dtpFromDate";
			this.dtpFromDate.Size = new System.Drawing.Size(92, 20);
			this.dtpFromDate.TabIndex = 0;
			this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
			// 
			// groupShowReport
			// 
			this.groupShowReport.Controls.Add(this.chkWhoIsWhere);
			this.groupShowReport.Controls.Add(this.chbUnknownCard);
			this.groupShowReport.Controls.Add(this.chbAccessDenied);
			this.groupShowReport.Controls.Add(this.chbAccessGranted);
			this.groupShowReport.Location = new System.Drawing.Point(853, 19);
			this.groupShowReport.Name = "groupShowReport";
			this.groupShowReport.Size = new System.Drawing.Size(119, 115);
			this.groupShowReport.TabIndex = 3;
			this.groupShowReport.TabStop = false;
			this.groupShowReport.Text = "Show Reports for";
			// 
			// chbUnknownCard
			// 
			this.chbUnknownCard.AutoSize = true;
			this.chbUnknownCard.Location = new System.Drawing.Point(8, 67);
			this.chbUnknownCard.Name = "chbUnknownCard";
			this.chbUnknownCard.Size = new System.Drawing.Size(85, 17);
			this.chbUnknownCard.TabIndex = 2;
			this.chbUnknownCard.Text = "Unassigned ";
			this.chbUnknownCard.UseVisualStyleBackColor = true;
			this.chbUnknownCard.CheckedChanged += new System.EventHandler(this.chbUnknownCard_CheckedChanged);
			// 
			// chbAccessDenied
			// 
			this.chbAccessDenied.AutoSize = true;
			this.chbAccessDenied.Location = new System.Drawing.Point(7, 44);
			this.chbAccessDenied.Name = "chbAccessDenied";
			this.chbAccessDenied.Size = new System.Drawing.Size(98, 17);
			this.chbAccessDenied.TabIndex = 1;
			this.chbAccessDenied.Text = "Access Denied";
			this.chbAccessDenied.UseVisualStyleBackColor = true;
			this.chbAccessDenied.CheckedChanged += new System.EventHandler(this.chbAccessDenied_CheckedChanged);
			// 
			// chbAccessGranted
			// 
			this.chbAccessGranted.AutoSize = true;
			this.chbAccessGranted.Location = new System.Drawing.Point(7, 20);
			this.chbAccessGranted.Name = "chbAccessGranted";
			this.chbAccessGranted.Size = new System.Drawing.Size(102, 17);
			this.chbAccessGranted.TabIndex = 0;
			this.chbAccessGranted.Text = "Access Granted";
			this.chbAccessGranted.UseVisualStyleBackColor = true;
			this.chbAccessGranted.CheckedChanged += new System.EventHandler(this.chbAccessGranted_CheckedChanged);
			// 
			// chkWhoIsWhere
			// 
			this.chkWhoIsWhere.AutoSize = true;
			this.chkWhoIsWhere.Location = new System.Drawing.Point(8, 90);
			this.chkWhoIsWhere.Name = "chkWhoIsWhere";
			this.chkWhoIsWhere.Size = new System.Drawing.Size(91, 17);
			this.chkWhoIsWhere.TabIndex = 3;
			this.chkWhoIsWhere.Text = "Who is where";
			this.chkWhoIsWhere.UseVisualStyleBackColor = true;
			this.chkWhoIsWhere.CheckedChanged += new System.EventHandler(this.chkWhoIsWhere_CheckedChanged);
			// 
			// frmAccessReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1004, 662);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmAccessReport";
			this.Text = "Access Report";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmAccessReport_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupAccessreport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvAccessReport)).EndInit();
			this.groupEmployee.ResumeLayout(false);
			this.groupEmployee.PerformLayout();
			this.tabControlFilter.ResumeLayout(false);
			this.tabDivision.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDivision)).EndInit();
			this.tabEstablishment.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvEstablishment)).EndInit();
			this.tabDepartment.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDepartment)).EndInit();
			this.tabDesignation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDesignation)).EndInit();
			this.tabEmployeeType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeType)).EndInit();
			this.tabEmployee.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvFilterEmployee)).EndInit();
			this.groupArea.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupShowReport.ResumeLayout(false);
			this.groupShowReport.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
