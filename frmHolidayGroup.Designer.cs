namespace Soltator.CentralStation
{
    partial class frmHolidayGroup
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupTOHolidays = new System.Windows.Forms.GroupBox();
            this.dgvTO = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnImprt = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvHolidayList = new System.Windows.Forms.DataGridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grpHolidayList = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dgvHolidayDetail = new System.Windows.Forms.DataGridView();
            this.dtpHolidayGroup = new System.Windows.Forms.DateTimePicker();
            this.btnAddDate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupTOHolidays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTO)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayList)).BeginInit();
            this.grpHolidayList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.groupTOHolidays);
            this.groupBox1.Controls.Add(this.btnInsert);
            this.groupBox1.Controls.Add(this.btnImprt);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.grpHolidayList);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 638);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Holiday Group Details";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(584, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupTOHolidays
            // 
            this.groupTOHolidays.Controls.Add(this.dgvTO);
            this.groupTOHolidays.Location = new System.Drawing.Point(441, 19);
            this.groupTOHolidays.Name = "groupTOHolidays";
            this.groupTOHolidays.Size = new System.Drawing.Size(281, 178);
            this.groupTOHolidays.TabIndex = 13;
            this.groupTOHolidays.TabStop = false;
            this.groupTOHolidays.Text = "Holiday List from Time Office";
            this.groupTOHolidays.Visible = false;
            // 
            // dgvTO
            // 
            this.dgvTO.AllowUserToAddRows = false;
            this.dgvTO.AllowUserToDeleteRows = false;
            this.dgvTO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvTO.Location = new System.Drawing.Point(6, 19);
            this.dgvTO.MultiSelect = false;
            this.dgvTO.Name = "dgvTO";
            this.dgvTO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTO.Size = new System.Drawing.Size(269, 150);
            this.dgvTO.TabIndex = 0;
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Width = 50;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(447, 203);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(131, 23);
            this.btnInsert.TabIndex = 1;
            this.btnInsert.Text = "Add to Holidaygroup";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnImprt
            // 
            this.btnImprt.Location = new System.Drawing.Point(15, 205);
            this.btnImprt.Name = "btnImprt";
            this.btnImprt.Size = new System.Drawing.Size(175, 23);
            this.btnImprt.TabIndex = 0;
            this.btnImprt.Text = "Import Holidays from Time Office";
            this.btnImprt.UseVisualStyleBackColor = true;
            this.btnImprt.Click += new System.EventHandler(this.btnImprt_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.dgvHolidayList);
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Location = new System.Drawing.Point(9, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(968, 398);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "List of Holiday Groups";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(6, 20);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvHolidayList
            // 
            this.dgvHolidayList.AllowUserToAddRows = false;
            this.dgvHolidayList.AllowUserToDeleteRows = false;
            this.dgvHolidayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidayList.Location = new System.Drawing.Point(72, 20);
            this.dgvHolidayList.MultiSelect = false;
            this.dgvHolidayList.Name = "dgvHolidayList";
            this.dgvHolidayList.ReadOnly = true;
            this.dgvHolidayList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidayList.Size = new System.Drawing.Size(887, 372);
            this.dgvHolidayList.TabIndex = 1;
            this.dgvHolidayList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvHolidayList_RowsAdded);
            this.dgvHolidayList.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvHolidayList_RowsRemoved);
            this.dgvHolidayList.SelectionChanged += new System.EventHandler(this.dgvHolidayList_SelectionChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(6, 51);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 25);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grpHolidayList
            // 
            this.grpHolidayList.Controls.Add(this.button1);
            this.grpHolidayList.Controls.Add(this.dgvHolidayDetail);
            this.grpHolidayList.Controls.Add(this.dtpHolidayGroup);
            this.grpHolidayList.Controls.Add(this.btnAddDate);
            this.grpHolidayList.Controls.Add(this.label1);
            this.grpHolidayList.Location = new System.Drawing.Point(6, 19);
            this.grpHolidayList.Name = "grpHolidayList";
            this.grpHolidayList.Size = new System.Drawing.Size(429, 178);
            this.grpHolidayList.TabIndex = 6;
            this.grpHolidayList.TabStop = false;
            this.grpHolidayList.Text = "List of Holidays";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(340, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Delete Holiday";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnDeleteDate_Click);
            // 
            // dgvHolidayDetail
            // 
            this.dgvHolidayDetail.AllowUserToAddRows = false;
            this.dgvHolidayDetail.AllowUserToDeleteRows = false;
            this.dgvHolidayDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidayDetail.Location = new System.Drawing.Point(3, 46);
            this.dgvHolidayDetail.MultiSelect = false;
            this.dgvHolidayDetail.Name = "dgvHolidayDetail";
            this.dgvHolidayDetail.ReadOnly = true;
            this.dgvHolidayDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidayDetail.Size = new System.Drawing.Size(421, 126);
            this.dgvHolidayDetail.TabIndex = 0;
            this.dgvHolidayDetail.SelectionChanged += new System.EventHandler(this.dgvHolidayDetail_SelectionChanged);
            // 
            // dtpHolidayGroup
            // 
            this.dtpHolidayGroup.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHolidayGroup.Location = new System.Drawing.Point(80, 20);
            this.dtpHolidayGroup.MaxDate = new System.DateTime(2034, 12, 31, 0, 0, 0, 0);
            this.dtpHolidayGroup.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpHolidayGroup.Name = "dtpHolidayGroup";
            this.dtpHolidayGroup.Size = new System.Drawing.Size(172, 20);
            this.dtpHolidayGroup.TabIndex = 0;
            this.dtpHolidayGroup.Value = new System.DateTime(2009, 2, 11, 0, 0, 0, 0);
            // 
            // btnAddDate
            // 
            this.btnAddDate.Location = new System.Drawing.Point(258, 19);
            this.btnAddDate.Name = "btnAddDate";
            this.btnAddDate.Size = new System.Drawing.Size(75, 23);
            this.btnAddDate.TabIndex = 1;
            this.btnAddDate.Text = "Add Holiday";
            this.btnAddDate.UseVisualStyleBackColor = true;
            this.btnAddDate.Click += new System.EventHandler(this.btnAddDate_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Holiday Date";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(196, 205);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(62, 25);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmHolidayGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmHolidayGroup";
            this.Text = "HolidayGroup";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmHolidayGroup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupTOHolidays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTO)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayList)).EndInit();
            this.grpHolidayList.ResumeLayout(false);
            this.grpHolidayList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpHolidayList;
        private System.Windows.Forms.DataGridView dgvHolidayDetail;
        private System.Windows.Forms.Button btnAddDate;
        private System.Windows.Forms.DateTimePicker dtpHolidayGroup;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvHolidayList;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnImprt;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupTOHolidays;
        private System.Windows.Forms.DataGridView dgvTO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;


    }
}
