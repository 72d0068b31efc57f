/*
 * A Windows Forms screen for managing regions, their areas and their operators, with every read
 * and write passed through one CSWorker. Load initializes that worker and fills the region list.
 * Picking a region row fills the associated-area grid, the operator grid and the unassigned-area
 * grid. Region rows are created with New and then Add, and removed with Delete. Areas move between
 * the two area grids only on screen until Save hands both grids to the worker. Every grid keeps
 * the id in cell 0 and the name in cell 1, and the handlers read that layout.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Soltator.CentralStation
{
	/// <summary>
	/// Region administration form. The region grid drives the other three: selecting a region
	/// reloads its associated areas, the unassigned areas and its operators.
	/// </summary>
	public class FrmRegion : Form
	{
		private IContainer components;
		private GroupBox groupRegion;
		private GroupBox gbAreaInformation;
		private Button btnRegionSave;
		private Button btnRegionRefresh;
		private Button btnRegionSelectRight;
		private Button btnRegionSelectLeft;
		private GroupBox groupBox4;
		private DataGridView dgvUnAssociatedArea;
		private GroupBox groupBox6;
		private DataGridView dgvAssociatedArea;
		private GroupBox region;
		private DataGridView dgvRegionList;
		private Button btnRegionCancel;
		private Button btnRegionNew;
		private Button btnRegionAdd;
		private Button btnRegionDelete;
		private DataGridViewTextBoxColumn clmRegion;
		private DataGridViewTextBoxColumn clmName;
		private DataGridViewTextBoxColumn areaid;
		private DataGridViewTextBoxColumn areaname;
		private DataGridViewTextBoxColumn assoceatedareaid;
		private DataGridViewTextBoxColumn associatedareaname;
		private GroupBox groupOperator;
		private DataGridView dgvOperators;
		private Button btnEmployeeCancel;
		private Button btnEmployeeEdit;
		private Button btnEmployeeSave;
		private DataGridViewCheckBoxColumn isin;
		/// <summary>
		/// The single worker used for all queries and updates. Load calls its init before the first
		/// fill.
		/// </summary>
		private CSWorker csw = new CSWorker();
		/// <summary>
		/// Holds the Region objects last returned by getRegion. It is replaced on every fillRegions
		/// call.
		/// </summary>
		private ArrayList RegionList = new ArrayList();
		/// <summary>
		/// Only builds the controls; no data is loaded until the Load event.
		/// </summary>
		public FrmRegion()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Initializes the worker, fills the region list, then locks each id cell individually on
		/// top of the row-level read-only flag that fillRegions sets.
		/// </summary>
		private void FrmRegion_Load(object sender, EventArgs e)
		{
			this.csw.init();
			this.fillRegions();
			foreach (DataGridViewRow dataGridViewRow in this.dgvRegionList.Rows)
			{
				dataGridViewRow.Cells[0].ReadOnly = true;
			}
			// Selects the first row, if any, overriding fillRegions, which selects the second row
			// whenever there are two or more.
			if (this.dgvRegionList.Rows.Count > 0)
			{
				this.dgvRegionList.Rows[0].Selected = true;
			}
		}
		/// <summary>
		/// Rebuilds the region grid from a fresh getRegion result, one read-only row per region.
		/// The only editable row is the one New adds.
		/// </summary>
		public void fillRegions()
		{
			this.RegionList = this.csw.getRegion();
			// Clearing first keeps repeated calls from duplicating rows.
			this.dgvRegionList.Rows.Clear();
			foreach (Region current in this.RegionList)
			{
				this.dgvRegionList.Rows.Add();
				// Rows.Count - 1 is the row just added, because AllowUserToAddRows is off and
				// there is no trailing blank row after it.
				this.dgvRegionList.Rows[this.dgvRegionList.Rows.Count - 1].Cells[0].Value = current.RegionId;
				this.dgvRegionList.Rows[this.dgvRegionList.Rows.Count - 1].Cells[1].Value = current.Name;
				this.dgvRegionList.Rows[this.dgvRegionList.Rows.Count - 1].ReadOnly = true;
			}
			// Setting Selected raises SelectionChanged, so this also refills the area and operator
			// grids for that region. MultiSelect is off, so only this row stays selected.
			if (this.dgvRegionList.Rows.Count > 1)
			{
				this.dgvRegionList.Rows[1].Selected = true;
			}
		}
		/// <summary>
		/// Reloads the right-hand grid with the areas the worker returns for RegionId, replacing
		/// anything moved there but not saved.
		/// </summary>
		public void fillAssociatedAreas(int RegionId)
		{
			ArrayList associatedAreas = this.csw.getAssociatedAreas(RegionId);
			this.dgvAssociatedArea.Rows.Clear();
			foreach (Area current in associatedAreas)
			{
				this.dgvAssociatedArea.Rows.Add();
				this.dgvAssociatedArea.Rows[this.dgvAssociatedArea.Rows.Count - 1].Cells[0].Value = current.AreaId;
				this.dgvAssociatedArea.Rows[this.dgvAssociatedArea.Rows.Count - 1].Cells[1].Value = current.Name;
				this.dgvAssociatedArea.Rows[this.dgvAssociatedArea.Rows.Count - 1].ReadOnly = true;
			}
		}
		/// <summary>
		/// Takes no region id, so this list does not depend on the selected region. Reloading it
		/// discards unsaved moves out of it.
		/// </summary>
		public void fillUnAssociatedAreas()
		{
			ArrayList unAssociatedAreas = this.csw.getUnAssociatedAreas();
			this.dgvUnAssociatedArea.Rows.Clear();
			foreach (Area current in unAssociatedAreas)
			{
				this.dgvUnAssociatedArea.Rows.Add();
				this.dgvUnAssociatedArea.Rows[this.dgvUnAssociatedArea.Rows.Count - 1].Cells[0].Value = current.AreaId;
				this.dgvUnAssociatedArea.Rows[this.dgvUnAssociatedArea.Rows.Count - 1].Cells[1].Value = current.Name;
				this.dgvUnAssociatedArea.Rows[this.dgvUnAssociatedArea.Rows.Count - 1].ReadOnly = true;
			}
		}
		/// <summary>
		/// Column 0 is the "In" checkbox column. It is hidden here, where only operators already in
		/// the region are listed, and shown again by Edit.
		/// </summary>
		public void fillEmployee()
		{
			// Read outside the try, so a missing selection propagates to the caller. From
			// SelectionChanged it lands in that handler's catch.
			int regionId = Convert.ToInt32(this.dgvRegionList.SelectedRows[0].Cells[0].Value);
			try
			{
				// Keeps only Roleid 7 users who have an operatordetail row for this region.
				// DISTINCT drops repeats of the same user and name. csw.Dot goes between each
				// database name and table name.
				this.csw.FillDataQ(this.dgvOperators, "SELECT DISTINCT r.userid AS OperatorId,e.name AS Name FROM sptodb" + this.csw.Dot + "rbac AS r JOIN sptodb" + this.csw.Dot + "employee AS e ON e.employeeid=r.userid JOIN spcsdb" + this.csw.Dot + "operatordetail AS o ON e.employeeid=o.operatorid WHERE r.Roleid=7 AND o.regionid=" + regionId);
				this.dgvOperators.Columns[0].Visible = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Region creation is a three-step flow: New shows a pending row, Add stores it, and Cancel
		/// drops it.
		/// </summary>
		private void btnRegionNew_Click(object sender, EventArgs e)
		{
			// The new id is only shown in the grid. Nothing is stored until Add is clicked, and
			// fillRegions then reloads the list from storage.
			int regionId = this.csw.SearchMaxPlusOne("region", "regionid");
			this.dgvRegionList.Rows.Add();
			this.dgvRegionList.Rows[this.dgvRegionList.Rows.Count - 1].Cells[0].Value = regionId;
			// Unlike rows loaded by fillRegions, this row is not marked read-only, so the name can
			// be typed.
			this.dgvRegionList.Rows[this.dgvRegionList.Rows.Count - 1].Cells[1].ReadOnly = false;
			// Making the name cell current and editing it keeps the new row selected, which Add
			// and Cancel both read through SelectedRows[0].
			this.dgvRegionList.CurrentCell = this.dgvRegionList.Rows[this.dgvRegionList.Rows.Count - 1].Cells[1];
			this.dgvRegionList.BeginEdit(true);
			// New stays disabled until Add succeeds or Cancel runs, so at most one pending row
			// exists at a time.
			this.btnRegionAdd.Enabled = true;
			this.btnRegionCancel.Enabled = true;
			this.btnRegionNew.Enabled = false;
		}
		private void btnRegionAdd_Click(object sender, EventArgs e)
		{
			// If no row is selected, the id is not numeric, or the name was never typed, the first
			// catch shows the message and returns. An untyped name leaves Value null, so ToString
			// throws.
			int regionID = 0;
			string name = "";
			try
			{
				regionID = int.Parse(this.dgvRegionList.SelectedRows[0].Cells[0].Value.ToString());
				name = this.dgvRegionList.SelectedRows[0].Cells[1].Value.ToString();
			}
			catch
			{
				MessageBox.Show("Please select valid Region to add.");
				return;
			}
			try
			{
				// The buttons are reset and the list reloaded only after AddRegion returns. On an
				// exception the pending row and button states stay, so the user can retry or
				// cancel.
				this.csw.AddRegion(regionID, name);
				this.btnRegionAdd.Enabled = false;
				this.btnRegionCancel.Enabled = false;
				this.btnRegionNew.Enabled = true;
				this.fillRegions();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void btnRegionDelete_Click(object sender, EventArgs e)
		{
			// Only the id is needed. The row leaves the grid through the reload after DeleteRegion
			// succeeds, not by direct removal.
			int regionID = 0;
			try
			{
				regionID = int.Parse(this.dgvRegionList.SelectedRows[0].Cells[0].Value.ToString());
			}
			catch
			{
				MessageBox.Show("Please select valid Region to add.");
				return;
			}
			try
			{
				this.csw.DeleteRegion(regionID);
				this.fillRegions();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void btnRegionCancel_Click(object sender, EventArgs e)
		{
			// Removes whichever row is selected. After New, that is the unsaved row.
			this.dgvRegionList.Rows.Remove(this.dgvRegionList.SelectedRows[0]);
			// Restores the button states from before New.
			this.btnRegionNew.Enabled = true;
			this.btnRegionAdd.Enabled = false;
			this.btnRegionCancel.Enabled = false;
			this.btnRegionAdd.Enabled = false;
			this.btnRegionCancel.Enabled = false;
			this.btnRegionNew.Enabled = true;
		}
		private void dgvRegionList_SelectionChanged(object sender, EventArgs e)
		{
			// Runs only with exactly one selected row. Clearing or refilling the grid also raises
			// this event.
			if (this.dgvRegionList.SelectedRows.Count == 1 && this.dgvRegionList.Rows.Count > 0)
			{
				try
				{
					// The calls run in this order, so if fillEmployee throws, the associated grid
					// already filled is cleared by the catch.
					int regionId = Convert.ToInt32(this.dgvRegionList.SelectedRows[0].Cells[0].Value);
					this.fillAssociatedAreas(regionId);
					this.fillEmployee();
					this.fillUnAssociatedAreas();
				}
				catch
				{
					// If reading the id or filling any grid throws, the associated grid is
					// emptied, so no other region's areas are shown or saved for this one, the
					// unassigned areas are reloaded and the operator grid is left as it was.
					this.dgvAssociatedArea.Rows.Clear();
					this.fillUnAssociatedAreas();
				}
			}
		}
		private void btnRegionSelectLeft_Click(object sender, EventArgs e)
		{
			// Moves the selected area between grids on screen only. Nothing is stored until Save.
			if (this.dgvAssociatedArea.SelectedRows.Count != 0)
			{
				try
				{
					this.dgvUnAssociatedArea.Rows.Add();
					// Cells are copied before Remove, because SelectedRows[0] no longer exists
					// after it.
					this.dgvUnAssociatedArea.Rows[this.dgvUnAssociatedArea.Rows.Count - 1].Cells[0].Value = this.dgvAssociatedArea.SelectedRows[0].Cells[0].Value;
					this.dgvUnAssociatedArea.Rows[this.dgvUnAssociatedArea.Rows.Count - 1].Cells[1].Value = this.dgvAssociatedArea.SelectedRows[0].Cells[1].Value;
					this.dgvAssociatedArea.Rows.Remove(this.dgvAssociatedArea.SelectedRows[0]);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}
		/// <summary>
		/// Mirror of the left move: copies the selected unassigned area into the associated grid,
		/// then removes it from the unassigned grid.
		/// </summary>
		private void btnRegionSelectRight_Click(object sender, EventArgs e)
		{
			if (this.dgvUnAssociatedArea.SelectedRows.Count != 0)
			{
				try
				{
					this.dgvAssociatedArea.Rows.Add();
					this.dgvAssociatedArea.Rows[this.dgvAssociatedArea.Rows.Count - 1].Cells[0].Value = this.dgvUnAssociatedArea.SelectedRows[0].Cells[0].Value;
					this.dgvAssociatedArea.Rows[this.dgvAssociatedArea.Rows.Count - 1].Cells[1].Value = this.dgvUnAssociatedArea.SelectedRows[0].Cells[1].Value;
					this.dgvUnAssociatedArea.Rows.Remove(this.dgvUnAssociatedArea.SelectedRows[0]);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}
		private void btnRegionSave_Click(object sender, EventArgs e)
		{
			// updateRegion receives both grids whole, so the saved assignment is whatever the two
			// grids show at this moment.
			int regionid = Convert.ToInt32(this.dgvRegionList.SelectedRows[0].Cells[0].Value);
			this.csw.updateRegion(this.dgvAssociatedArea, this.dgvUnAssociatedArea, regionid);
		}
		private void btnRegionRefresh_Click(object sender, EventArgs e)
		{
			this.fillRegions();
			// Selects the first row, if any, as on load, rather than the second row chosen by
			// fillRegions.
			if (this.dgvRegionList.Rows.Count > 0)
			{
				this.dgvRegionList.Rows[0].Selected = true;
			}
		}
		/// <summary>
		/// Switches the operator grid into an editing view. It reloads all Roleid 7 users, shows
		/// the "In" column and ticks the region's current members. Edit stays disabled afterwards.
		/// </summary>
		private void btnEmployeeEdit_Click(object sender, EventArgs e)
		{
			try
			{
				int id = Convert.ToInt32(this.dgvRegionList.SelectedRows[0].Cells[0].Value);
				// Lists every operator with that role, not only this region's, so they can be
				// ticked in or out.
				this.csw.FillDataQ(this.dgvOperators, "SELECT r.userid AS OperatorId,e.name AS Name FROM sptodb" + this.csw.Dot + "rbac AS r JOIN sptodb" + this.csw.Dot + "employee AS e ON e.employeeid=r.userid WHERE r.Roleid=7");
				this.dgvOperators.Columns[0].Visible = true;
				// Each element is cast to int in the loop below, so the list must hold int values.
				ArrayList operators4Region = this.csw.getOperators4Region(id);
				foreach (DataGridViewRow dataGridViewRow in this.dgvOperators.Rows)
				{
					// Ticks "In" for each listed operator whose id appears in the region's
					// operator list.
					foreach (int operatorId in operators4Region)
					{
						int rowOperatorId = Convert.ToInt32(dataGridViewRow.Cells["operatorid"].Value);
						if (rowOperatorId == operatorId)
						{
							dataGridViewRow.Cells[0].Value = true;
						}
					}
				}
				this.csw.addComboxColumns("SELECT previlegetype,previlegetypeid FROM previlege", "Previlege", 3, "previlegetypeid", this.dgvOperators);
				this.btnEmployeeEdit.Enabled = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Disposes the component container when there is one, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The code depends on several settings made here. The region grid uses
		/// single full-row selection, so SelectedRows[0] is the only selected row. No grid lets
		/// users add rows, so the last row is always a data row. Only dgvOperators starts with a
		/// predefined column, the "In" checkbox.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			this.groupRegion = new GroupBox();
			this.region = new GroupBox();
			this.btnRegionCancel = new Button();
			this.btnRegionNew = new Button();
			this.btnRegionAdd = new Button();
			this.btnRegionDelete = new Button();
			this.dgvRegionList = new DataGridView();
			this.clmRegion = new DataGridViewTextBoxColumn();
			this.clmName = new DataGridViewTextBoxColumn();
			this.gbAreaInformation = new GroupBox();
			this.btnRegionSave = new Button();
			this.btnRegionRefresh = new Button();
			this.btnRegionSelectRight = new Button();
			this.btnRegionSelectLeft = new Button();
			this.groupBox4 = new GroupBox();
			this.dgvUnAssociatedArea = new DataGridView();
			this.areaid = new DataGridViewTextBoxColumn();
			this.areaname = new DataGridViewTextBoxColumn();
			this.groupBox6 = new GroupBox();
			this.dgvAssociatedArea = new DataGridView();
			this.assoceatedareaid = new DataGridViewTextBoxColumn();
			this.associatedareaname = new DataGridViewTextBoxColumn();
			this.groupOperator = new GroupBox();
			this.dgvOperators = new DataGridView();
			this.btnEmployeeCancel = new Button();
			this.btnEmployeeEdit = new Button();
			this.btnEmployeeSave = new Button();
			this.isin = new DataGridViewCheckBoxColumn();
			this.groupRegion.SuspendLayout();
			this.region.SuspendLayout();
			((ISupportInitialize)this.dgvRegionList).BeginInit();
			this.gbAreaInformation.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((ISupportInitialize)this.dgvUnAssociatedArea).BeginInit();
			this.groupBox6.SuspendLayout();
			((ISupportInitialize)this.dgvAssociatedArea).BeginInit();
			this.groupOperator.SuspendLayout();
			((ISupportInitialize)this.dgvOperators).BeginInit();
			base.SuspendLayout();
			this.groupRegion.Controls.Add(this.groupOperator);
			this.groupRegion.Controls.Add(this.region);
			this.groupRegion.Controls.Add(this.gbAreaInformation);
			this.groupRegion.Location = new System.Drawing.Point(13, 13);
			this.groupRegion.Name = "groupRegion";
			this.groupRegion.Size = new System.Drawing.Size(979, 637);
			this.groupRegion.TabIndex = 0;
			this.groupRegion.TabStop = false;
			this.groupRegion.Text = "Region Details";
			this.region.Controls.Add(this.btnRegionCancel);
			this.region.Controls.Add(this.btnRegionNew);
			this.region.Controls.Add(this.btnRegionAdd);
			this.region.Controls.Add(this.btnRegionDelete);
			this.region.Controls.Add(this.dgvRegionList);
			this.region.Location = new System.Drawing.Point(6, 487);
			this.region.Name = "region";
			this.region.Size = new System.Drawing.Size(967, 144);
			this.region.TabIndex = 2;
			this.region.TabStop = false;
			this.region.Text = "List Of Regions";
			this.region.UseCompatibleTextRendering = true;
			this.btnRegionCancel.Enabled = false;
			this.btnRegionCancel.Location = new System.Drawing.Point(6, 81);
			this.btnRegionCancel.Name = "btnRegionCancel";
			this.btnRegionCancel.Size = new System.Drawing.Size(69, 25);
			this.btnRegionCancel.TabIndex = 6;
			this.btnRegionCancel.Text = "Cancel";
			this.btnRegionCancel.UseVisualStyleBackColor = true;
			this.btnRegionCancel.Click += new System.EventHandler(this.btnRegionCancel_Click);
			this.btnRegionNew.Location = new System.Drawing.Point(6, 19);
			this.btnRegionNew.Name = "btnRegionNew";
			this.btnRegionNew.Size = new System.Drawing.Size(69, 25);
			this.btnRegionNew.TabIndex = 4;
			this.btnRegionNew.Text = "New";
			this.btnRegionNew.UseVisualStyleBackColor = true;
			this.btnRegionNew.Click += new System.EventHandler(this.btnRegionNew_Click);
			this.btnRegionAdd.Enabled = false;
			this.btnRegionAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnRegionAdd.Location = new System.Drawing.Point(6, 50);
			this.btnRegionAdd.Name = "btnRegionAdd";
			this.btnRegionAdd.Size = new System.Drawing.Size(70, 25);
			this.btnRegionAdd.TabIndex = 5;
			this.btnRegionAdd.Text = "Add";
			this.btnRegionAdd.UseVisualStyleBackColor = true;
			this.btnRegionAdd.Click += new System.EventHandler(this.btnRegionAdd_Click);
			this.btnRegionDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnRegionDelete.Location = new System.Drawing.Point(6, 112);
			this.btnRegionDelete.Name = "btnRegionDelete";
			this.btnRegionDelete.Size = new System.Drawing.Size(69, 25);
			this.btnRegionDelete.TabIndex = 7;
			this.btnRegionDelete.Text = "Delete";
			this.btnRegionDelete.UseVisualStyleBackColor = true;
			this.btnRegionDelete.Click += new System.EventHandler(this.btnRegionDelete_Click);
			this.dgvRegionList.AllowUserToAddRows = false;
			this.dgvRegionList.AllowUserToDeleteRows = false;
			this.dgvRegionList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRegionList.Columns.AddRange(new DataGridViewColumn[]
			{
				this.clmRegion,
				this.clmName
			});
			this.dgvRegionList.Location = new System.Drawing.Point(81, 19);
			this.dgvRegionList.MultiSelect = false;
			this.dgvRegionList.Name = "dgvRegionList";
			this.dgvRegionList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvRegionList.Size = new System.Drawing.Size(880, 118);
			this.dgvRegionList.TabIndex = 0;
			this.dgvRegionList.SelectionChanged += new System.EventHandler(this.dgvRegionList_SelectionChanged);
			this.clmRegion.HeaderText = "Region Id";
			this.clmRegion.Name = "clmRegion";
			this.clmName.HeaderText = "Name";
			this.clmName.Name = "clmName";
			this.gbAreaInformation.Controls.Add(this.btnRegionSave);
			this.gbAreaInformation.Controls.Add(this.btnRegionRefresh);
			this.gbAreaInformation.Controls.Add(this.btnRegionSelectRight);
			this.gbAreaInformation.Controls.Add(this.btnRegionSelectLeft);
			this.gbAreaInformation.Controls.Add(this.groupBox4);
			this.gbAreaInformation.Controls.Add(this.groupBox6);
			this.gbAreaInformation.Location = new System.Drawing.Point(12, 19);
			this.gbAreaInformation.Name = "gbAreaInformation";
			this.gbAreaInformation.Size = new System.Drawing.Size(525, 305);
			this.gbAreaInformation.TabIndex = 1;
			this.gbAreaInformation.TabStop = false;
			this.gbAreaInformation.Text = "Area Information";
			this.btnRegionSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnRegionSave.Location = new System.Drawing.Point(455, 267);
			this.btnRegionSave.Name = "btnRegionSave";
			this.btnRegionSave.Size = new System.Drawing.Size(58, 25);
			this.btnRegionSave.TabIndex = 5;
			this.btnRegionSave.Text = "Save";
			this.btnRegionSave.UseVisualStyleBackColor = true;
			this.btnRegionSave.Click += new System.EventHandler(this.btnRegionSave_Click);
			this.btnRegionRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnRegionRefresh.Location = new System.Drawing.Point(390, 267);
			this.btnRegionRefresh.Name = "btnRegionRefresh";
			this.btnRegionRefresh.Size = new System.Drawing.Size(59, 25);
			this.btnRegionRefresh.TabIndex = 6;
			this.btnRegionRefresh.Text = "Refresh";
			this.btnRegionRefresh.UseVisualStyleBackColor = true;
			this.btnRegionRefresh.Click += new System.EventHandler(this.btnRegionRefresh_Click);
			this.btnRegionSelectRight.Location = new System.Drawing.Point(236, 143);
			this.btnRegionSelectRight.Name = "btnRegionSelectRight";
			this.btnRegionSelectRight.Size = new System.Drawing.Size(56, 29);
			this.btnRegionSelectRight.TabIndex = 1;
			this.btnRegionSelectRight.Text = ">>";
			this.btnRegionSelectRight.UseVisualStyleBackColor = true;
			this.btnRegionSelectRight.Click += new System.EventHandler(this.btnRegionSelectRight_Click);
			this.btnRegionSelectLeft.Location = new System.Drawing.Point(236, 108);
			this.btnRegionSelectLeft.Name = "btnRegionSelectLeft";
			this.btnRegionSelectLeft.Size = new System.Drawing.Size(56, 29);
			this.btnRegionSelectLeft.TabIndex = 4;
			this.btnRegionSelectLeft.Text = "<<";
			this.btnRegionSelectLeft.UseVisualStyleBackColor = true;
			this.btnRegionSelectLeft.Click += new System.EventHandler(this.btnRegionSelectLeft_Click);
			this.groupBox4.Controls.Add(this.dgvUnAssociatedArea);
			this.groupBox4.Location = new System.Drawing.Point(6, 21);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(224, 240);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "List of Avialable Area";
			this.dgvUnAssociatedArea.AllowUserToAddRows = false;
			this.dgvUnAssociatedArea.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dgvUnAssociatedArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dgvUnAssociatedArea.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvUnAssociatedArea.Columns.AddRange(new DataGridViewColumn[]
			{
				this.areaid,
				this.areaname
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvUnAssociatedArea.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvUnAssociatedArea.Location = new System.Drawing.Point(6, 41);
			this.dgvUnAssociatedArea.Name = "dgvUnAssociatedArea";
			this.dgvUnAssociatedArea.ReadOnly = true;
			this.dgvUnAssociatedArea.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvUnAssociatedArea.Size = new System.Drawing.Size(211, 193);
			this.dgvUnAssociatedArea.TabIndex = 0;
			this.areaid.HeaderText = "AreaId";
			this.areaid.Name = "areaid";
			this.areaid.ReadOnly = true;
			this.areaname.HeaderText = "Name";
			this.areaname.Name = "areaname";
			this.areaname.ReadOnly = true;
			this.groupBox6.Controls.Add(this.dgvAssociatedArea);
			this.groupBox6.Location = new System.Drawing.Point(298, 21);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(222, 240);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "List of Associated  Areas";
			this.dgvAssociatedArea.AllowUserToAddRows = false;
			this.dgvAssociatedArea.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgvAssociatedArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvAssociatedArea.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvAssociatedArea.Columns.AddRange(new DataGridViewColumn[]
			{
				this.assoceatedareaid,
				this.associatedareaname
			});
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
			this.dgvAssociatedArea.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvAssociatedArea.Location = new System.Drawing.Point(6, 41);
			this.dgvAssociatedArea.Name = "dgvAssociatedArea";
			this.dgvAssociatedArea.ReadOnly = true;
			this.dgvAssociatedArea.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvAssociatedArea.Size = new System.Drawing.Size(209, 193);
			this.dgvAssociatedArea.TabIndex = 0;
			this.assoceatedareaid.HeaderText = "AreaId";
			this.assoceatedareaid.Name = "assoceatedareaid";
			this.assoceatedareaid.ReadOnly = true;
			this.associatedareaname.HeaderText = "Name";
			this.associatedareaname.Name = "associatedareaname";
			this.associatedareaname.ReadOnly = true;
			this.groupOperator.Controls.Add(this.btnEmployeeCancel);
			this.groupOperator.Controls.Add(this.btnEmployeeEdit);
			this.groupOperator.Controls.Add(this.btnEmployeeSave);
			this.groupOperator.Controls.Add(this.dgvOperators);
			this.groupOperator.Location = new System.Drawing.Point(544, 19);
			this.groupOperator.Name = "groupOperator";
			this.groupOperator.Size = new System.Drawing.Size(261, 305);
			this.groupOperator.TabIndex = 3;
			this.groupOperator.TabStop = false;
			this.groupOperator.Text = "Operator details";
			this.dgvOperators.AllowUserToAddRows = false;
			this.dgvOperators.AllowUserToDeleteRows = false;
			this.dgvOperators.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvOperators.Columns.AddRange(new DataGridViewColumn[]
			{
				this.isin
			});
			this.dgvOperators.Location = new System.Drawing.Point(7, 20);
			this.dgvOperators.Name = "dgvOperators";
			this.dgvOperators.Size = new System.Drawing.Size(240, 241);
			this.dgvOperators.TabIndex = 0;
			this.btnEmployeeCancel.Location = new System.Drawing.Point(188, 268);
			this.btnEmployeeCancel.Name = "btnEmployeeCancel";
			this.btnEmployeeCancel.Size = new System.Drawing.Size(62, 23);
			this.btnEmployeeCancel.TabIndex = 7;
			this.btnEmployeeCancel.Text = "Cancel";
			this.btnEmployeeCancel.UseVisualStyleBackColor = true;
			this.btnEmployeeEdit.Location = new System.Drawing.Point(63, 269);
			this.btnEmployeeEdit.Name = "btnEmployeeEdit";
			this.btnEmployeeEdit.Size = new System.Drawing.Size(53, 23);
			this.btnEmployeeEdit.TabIndex = 6;
			this.btnEmployeeEdit.Text = "Edit";
			this.btnEmployeeEdit.UseVisualStyleBackColor = true;
			this.btnEmployeeEdit.Click += new System.EventHandler(this.btnEmployeeEdit_Click);
			this.btnEmployeeSave.Enabled = false;
			this.btnEmployeeSave.Location = new System.Drawing.Point(122, 269);
			this.btnEmployeeSave.Name = "btnEmployeeSave";
			this.btnEmployeeSave.Size = new System.Drawing.Size(62, 23);
			this.btnEmployeeSave.TabIndex = 5;
			this.btnEmployeeSave.Text = "Save";
			this.btnEmployeeSave.UseVisualStyleBackColor = true;
			this.isin.HeaderText = "In";
			this.isin.Name = "isin";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1004, 662);
			base.Controls.Add(this.groupRegion);
			base.Name = "FrmRegion";
			this.Text = "FrmRegion";
			base.WindowState = FormWindowState.Maximized;
			base.Load += new System.EventHandler(this.FrmRegion_Load);
			this.groupRegion.ResumeLayout(false);
			this.region.ResumeLayout(false);
			((ISupportInitialize)this.dgvRegionList).EndInit();
			this.gbAreaInformation.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			((ISupportInitialize)this.dgvUnAssociatedArea).EndInit();
			this.groupBox6.ResumeLayout(false);
			((ISupportInitialize)this.dgvAssociatedArea).EndInit();
			this.groupOperator.ResumeLayout(false);
			((ISupportInitialize)this.dgvOperators).EndInit();
			base.ResumeLayout(false);
		}
	}
}
