namespace Soltator.CentralStation
{
    partial class frmSchedule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvScheduleList = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtScheduleName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.groupWorkdaySchedule = new System.Windows.Forms.GroupBox();
            this.dgvWorkScheduleMatrix = new System.Windows.Forms.DataGridView();
            this.fromtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sunday = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Monday = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Tuesday = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Wednesday = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Thursday = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Friday = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Saturday = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnWSAddRow = new System.Windows.Forms.Button();
            this.btnWSDeleteRow = new System.Windows.Forms.Button();
            this.btnWSSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupHolidaySchedule = new System.Windows.Forms.GroupBox();
            this.dgvHolidayList = new System.Windows.Forms.DataGridView();
            this.dgvHolidayScheduleList = new System.Windows.Forms.DataGridView();
            this.holidayscheduleid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsfromtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hstotime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHSId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpHSFromTime = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpHSToTime = new System.Windows.Forms.DateTimePicker();
            this.btnHSNew = new System.Windows.Forms.Button();
            this.btnHSSave = new System.Windows.Forms.Button();
            this.btnHSDelete = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupWorkdaySchedule.SuspendLayout();
            this.groupHolidaySchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkScheduleMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayScheduleList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvScheduleList);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtScheduleName);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 560);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Schedules";
            // 
            // dgvScheduleList
            // 
            this.dgvScheduleList.AllowUserToAddRows = false;
            this.dgvScheduleList.AllowUserToDeleteRows = false;
            this.dgvScheduleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScheduleList.Location = new System.Drawing.Point(6, 19);
            this.dgvScheduleList.MultiSelect = false;
            this.dgvScheduleList.Name = "dgvScheduleList";
            this.dgvScheduleList.ReadOnly = true;
            this.dgvScheduleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScheduleList.Size = new System.Drawing.Size(318, 440);
            this.dgvScheduleList.TabIndex = 0;
            this.dgvScheduleList.SelectionChanged += new System.EventHandler(this.dgvScheduleList_SelectionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 469);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Name";
            // 
            // txtScheduleName
            // 
            this.txtScheduleName.Location = new System.Drawing.Point(47, 466);
            this.txtScheduleName.Name = "txtScheduleName";
            this.txtScheduleName.Size = new System.Drawing.Size(277, 20);
            this.txtScheduleName.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 496);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(87, 496);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(168, 496);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupWorkdaySchedule
            // 
            this.groupWorkdaySchedule.Controls.Add(this.dgvWorkScheduleMatrix);
            this.groupWorkdaySchedule.Controls.Add(this.btnWSAddRow);
            this.groupWorkdaySchedule.Controls.Add(this.btnWSDeleteRow);
            this.groupWorkdaySchedule.Controls.Add(this.btnWSSave);
            this.groupWorkdaySchedule.Controls.Add(this.label2);
            this.groupWorkdaySchedule.Location = new System.Drawing.Point(348, 12);
            this.groupWorkdaySchedule.Name = "groupWorkdaySchedule";
            this.groupWorkdaySchedule.Size = new System.Drawing.Size(520, 290);
            this.groupWorkdaySchedule.TabIndex = 1;
            this.groupWorkdaySchedule.TabStop = false;
            this.groupWorkdaySchedule.Text = "Workday Schedule";
            // 
            // dgvWorkScheduleMatrix
            // 
            this.dgvWorkScheduleMatrix.AllowUserToAddRows = false;
            this.dgvWorkScheduleMatrix.AllowUserToDeleteRows = false;
            this.dgvWorkScheduleMatrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWorkScheduleMatrix.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fromtime,
            this.totime,
            this.Sunday,
            this.Monday,
            this.Tuesday,
            this.Wednesday,
            this.Thursday,
            this.Friday,
            this.Saturday});
            this.dgvWorkScheduleMatrix.Location = new System.Drawing.Point(6, 19);
            this.dgvWorkScheduleMatrix.MultiSelect = false;
            this.dgvWorkScheduleMatrix.Name = "dgvWorkScheduleMatrix";
            this.dgvWorkScheduleMatrix.RowHeadersWidth = 20;
            this.dgvWorkScheduleMatrix.Size = new System.Drawing.Size(508, 200);
            this.dgvWorkScheduleMatrix.TabIndex = 0;
            // 
            // fromtime
            // 
            this.fromtime.HeaderText = "From Time";
            this.fromtime.MaxInputLength = 5;
            this.fromtime.Name = "fromtime";
            this.fromtime.ToolTipText = "From Time in 24 hours format (HH:mm)";
            this.fromtime.Width = 60;
            // 
            // totime
            // 
            this.totime.HeaderText = "To Time";
            this.totime.MaxInputLength = 5;
            this.totime.Name = "totime";
            this.totime.ToolTipText = "To Time in 24 hours format (HH:mm)";
            this.totime.Width = 60;
            // 
            // Sunday
            // 
            this.Sunday.FalseValue = "false";
            this.Sunday.HeaderText = "SUN";
            this.Sunday.Name = "Sunday";
            this.Sunday.TrueValue = "true";
            this.Sunday.Width = 50;
            // 
            // Monday
            // 
            this.Monday.FalseValue = "false";
            this.Monday.HeaderText = "MON";
            this.Monday.Name = "Monday";
            this.Monday.TrueValue = "true";
            this.Monday.Width = 50;
            // 
            // Tuesday
            // 
            this.Tuesday.FalseValue = "false";
            this.Tuesday.HeaderText = "TUE";
            this.Tuesday.Name = "Tuesday";
            this.Tuesday.TrueValue = "true";
            this.Tuesday.Width = 50;
            // 
            // Wednesday
            // 
            this.Wednesday.FalseValue = "false";
            this.Wednesday.HeaderText = "WED";
            this.Wednesday.Name = "Wednesday";
            this.Wednesday.TrueValue = "true";
            this.Wednesday.Width = 50;
            // 
            // Thursday
            // 
            this.Thursday.FalseValue = "false";
            this.Thursday.HeaderText = "THU";
            this.Thursday.Name = "Thursday";
            this.Thursday.TrueValue = "true";
            this.Thursday.Width = 50;
            // 
            // Friday
            // 
            this.Friday.FalseValue = "false";
            this.Friday.HeaderText = "FRI";
            this.Friday.Name = "Friday";
            this.Friday.TrueValue = "true";
            this.Friday.Width = 50;
            // 
            // Saturday
            // 
            this.Saturday.FalseValue = "false";
            this.Saturday.HeaderText = "SAT";
            this.Saturday.Name = "Saturday";
            this.Saturday.TrueValue = "true";
            this.Saturday.Width = 50;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Times as HH:mm. Equal From and To times mean the whole day.";
            // 
            // btnWSAddRow
            // 
            this.btnWSAddRow.Location = new System.Drawing.Point(6, 250);
            this.btnWSAddRow.Name = "btnWSAddRow";
            this.btnWSAddRow.Size = new System.Drawing.Size(75, 23);
            this.btnWSAddRow.TabIndex = 2;
            this.btnWSAddRow.Text = "Add Row";
            this.btnWSAddRow.UseVisualStyleBackColor = true;
            this.btnWSAddRow.Click += new System.EventHandler(this.btnWSAddRow_Click);
            // 
            // btnWSDeleteRow
            // 
            this.btnWSDeleteRow.Location = new System.Drawing.Point(87, 250);
            this.btnWSDeleteRow.Name = "btnWSDeleteRow";
            this.btnWSDeleteRow.Size = new System.Drawing.Size(75, 23);
            this.btnWSDeleteRow.TabIndex = 3;
            this.btnWSDeleteRow.Text = "Delete Row";
            this.btnWSDeleteRow.UseVisualStyleBackColor = true;
            this.btnWSDeleteRow.Click += new System.EventHandler(this.btnWSDeleteRow_Click);
            // 
            // btnWSSave
            // 
            this.btnWSSave.Location = new System.Drawing.Point(168, 250);
            this.btnWSSave.Name = "btnWSSave";
            this.btnWSSave.Size = new System.Drawing.Size(75, 23);
            this.btnWSSave.TabIndex = 4;
            this.btnWSSave.Text = "Save";
            this.btnWSSave.UseVisualStyleBackColor = true;
            this.btnWSSave.Click += new System.EventHandler(this.btnWSSave_Click);
            // 
            // groupHolidaySchedule
            // 
            this.groupHolidaySchedule.Controls.Add(this.dgvHolidayList);
            this.groupHolidaySchedule.Controls.Add(this.dgvHolidayScheduleList);
            this.groupHolidaySchedule.Controls.Add(this.label3);
            this.groupHolidaySchedule.Controls.Add(this.txtHSId);
            this.groupHolidaySchedule.Controls.Add(this.label4);
            this.groupHolidaySchedule.Controls.Add(this.dtpHSFromTime);
            this.groupHolidaySchedule.Controls.Add(this.label5);
            this.groupHolidaySchedule.Controls.Add(this.dtpHSToTime);
            this.groupHolidaySchedule.Controls.Add(this.btnHSNew);
            this.groupHolidaySchedule.Controls.Add(this.btnHSSave);
            this.groupHolidaySchedule.Controls.Add(this.btnHSDelete);
            this.groupHolidaySchedule.Location = new System.Drawing.Point(348, 308);
            this.groupHolidaySchedule.Name = "groupHolidaySchedule";
            this.groupHolidaySchedule.Size = new System.Drawing.Size(520, 264);
            this.groupHolidaySchedule.TabIndex = 2;
            this.groupHolidaySchedule.TabStop = false;
            this.groupHolidaySchedule.Text = "Holiday Schedule of the Schedule per Holiday Group";
            // 
            // dgvHolidayList
            // 
            this.dgvHolidayList.AllowUserToAddRows = false;
            this.dgvHolidayList.AllowUserToDeleteRows = false;
            this.dgvHolidayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidayList.Location = new System.Drawing.Point(6, 19);
            this.dgvHolidayList.MultiSelect = false;
            this.dgvHolidayList.Name = "dgvHolidayList";
            this.dgvHolidayList.ReadOnly = true;
            this.dgvHolidayList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidayList.Size = new System.Drawing.Size(170, 200);
            this.dgvHolidayList.TabIndex = 0;
            this.dgvHolidayList.SelectionChanged += new System.EventHandler(this.dgvHolidayList_SelectionChanged);
            // 
            // dgvHolidayScheduleList
            // 
            this.dgvHolidayScheduleList.AllowUserToAddRows = false;
            this.dgvHolidayScheduleList.AllowUserToDeleteRows = false;
            this.dgvHolidayScheduleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidayScheduleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.holidayscheduleid,
            this.hsfromtime,
            this.hstotime});
            this.dgvHolidayScheduleList.Location = new System.Drawing.Point(182, 19);
            this.dgvHolidayScheduleList.MultiSelect = false;
            this.dgvHolidayScheduleList.Name = "dgvHolidayScheduleList";
            this.dgvHolidayScheduleList.ReadOnly = true;
            this.dgvHolidayScheduleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidayScheduleList.RowHeadersWidth = 20;
            this.dgvHolidayScheduleList.Size = new System.Drawing.Size(200, 200);
            this.dgvHolidayScheduleList.TabIndex = 1;
            this.dgvHolidayScheduleList.SelectionChanged += new System.EventHandler(this.dgvHolidayScheduleList_SelectionChanged);
            // 
            // holidayscheduleid
            // 
            this.holidayscheduleid.HeaderText = "Id";
            this.holidayscheduleid.Name = "holidayscheduleid";
            this.holidayscheduleid.Width = 40;
            // 
            // hsfromtime
            // 
            this.hsfromtime.HeaderText = "From Time";
            this.hsfromtime.Name = "hsfromtime";
            this.hsfromtime.Width = 60;
            // 
            // hstotime
            // 
            this.hstotime.HeaderText = "To Time";
            this.hstotime.Name = "hstotime";
            this.hstotime.Width = 60;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Id";
            // 
            // txtHSId
            // 
            this.txtHSId.Enabled = false;
            this.txtHSId.Location = new System.Drawing.Point(454, 19);
            this.txtHSId.Name = "txtHSId";
            this.txtHSId.Size = new System.Drawing.Size(60, 20);
            this.txtHSId.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(388, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "From Time";
            // 
            // dtpHSFromTime
            // 
            this.dtpHSFromTime.CustomFormat = "HH:mm";
            this.dtpHSFromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHSFromTime.Location = new System.Drawing.Point(454, 45);
            this.dtpHSFromTime.Name = "dtpHSFromTime";
            this.dtpHSFromTime.ShowUpDown = true;
            this.dtpHSFromTime.Size = new System.Drawing.Size(60, 20);
            this.dtpHSFromTime.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(388, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "To Time";
            // 
            // dtpHSToTime
            // 
            this.dtpHSToTime.CustomFormat = "HH:mm";
            this.dtpHSToTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHSToTime.Location = new System.Drawing.Point(454, 71);
            this.dtpHSToTime.Name = "dtpHSToTime";
            this.dtpHSToTime.ShowUpDown = true;
            this.dtpHSToTime.Size = new System.Drawing.Size(60, 20);
            this.dtpHSToTime.TabIndex = 7;
            // 
            // btnHSNew
            // 
            this.btnHSNew.Location = new System.Drawing.Point(6, 228);
            this.btnHSNew.Name = "btnHSNew";
            this.btnHSNew.Size = new System.Drawing.Size(75, 23);
            this.btnHSNew.TabIndex = 8;
            this.btnHSNew.Text = "New";
            this.btnHSNew.UseVisualStyleBackColor = true;
            this.btnHSNew.Click += new System.EventHandler(this.btnHSNew_Click);
            // 
            // btnHSSave
            // 
            this.btnHSSave.Location = new System.Drawing.Point(87, 228);
            this.btnHSSave.Name = "btnHSSave";
            this.btnHSSave.Size = new System.Drawing.Size(75, 23);
            this.btnHSSave.TabIndex = 9;
            this.btnHSSave.Text = "Save";
            this.btnHSSave.UseVisualStyleBackColor = true;
            this.btnHSSave.Click += new System.EventHandler(this.btnHSSave_Click);
            // 
            // btnHSDelete
            // 
            this.btnHSDelete.Location = new System.Drawing.Point(168, 228);
            this.btnHSDelete.Name = "btnHSDelete";
            this.btnHSDelete.Size = new System.Drawing.Size(75, 23);
            this.btnHSDelete.TabIndex = 10;
            this.btnHSDelete.Text = "Delete";
            this.btnHSDelete.UseVisualStyleBackColor = true;
            this.btnHSDelete.Click += new System.EventHandler(this.btnHSDelete_Click);
            // 
            // frmSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 584);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupWorkdaySchedule);
            this.Controls.Add(this.groupHolidaySchedule);
            this.Name = "frmSchedule";
            this.Text = "Schedule";
            this.Load += new System.EventHandler(this.frmSchedule_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupWorkdaySchedule.ResumeLayout(false);
            this.groupWorkdaySchedule.PerformLayout();
            this.groupHolidaySchedule.ResumeLayout(false);
            this.groupHolidaySchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkScheduleMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayScheduleList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvScheduleList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtScheduleName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.GroupBox groupWorkdaySchedule;
        private System.Windows.Forms.DataGridView dgvWorkScheduleMatrix;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn totime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sunday;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Monday;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Tuesday;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Wednesday;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Thursday;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Friday;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Saturday;
        private System.Windows.Forms.Button btnWSAddRow;
        private System.Windows.Forms.Button btnWSDeleteRow;
        private System.Windows.Forms.Button btnWSSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupHolidaySchedule;
        private System.Windows.Forms.DataGridView dgvHolidayList;
        private System.Windows.Forms.DataGridView dgvHolidayScheduleList;
        private System.Windows.Forms.DataGridViewTextBoxColumn holidayscheduleid;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsfromtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn hstotime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHSId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpHSFromTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpHSToTime;
        private System.Windows.Forms.Button btnHSNew;
        private System.Windows.Forms.Button btnHSSave;
        private System.Windows.Forms.Button btnHSDelete;
    }
}
