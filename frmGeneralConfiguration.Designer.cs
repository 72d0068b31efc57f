namespace Soltator.CentralStation
{
    partial class frmGeneralConfiguration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupDoorConfiguration = new System.Windows.Forms.GroupBox();
            this.btnDoorsSave = new System.Windows.Forms.Button();
            this.btnEntryExitOut = new System.Windows.Forms.Button();
            this.btnEntrExitIn = new System.Windows.Forms.Button();
            this.btnExitOut = new System.Windows.Forms.Button();
            this.btnExitIn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvEntryExitDoor = new System.Windows.Forms.DataGridView();
            this.dgvExitDoors = new System.Windows.Forms.DataGridView();
            this.dgvEntryDoors = new System.Windows.Forms.DataGridView();
            this.doorid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exitdoorid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exitname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryexitdoorid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryexitname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.groupEmergency = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbControllers = new System.Windows.Forms.ComboBox();
            this.btnEmergencySave = new System.Windows.Forms.Button();
            this.groupTimeSync = new System.Windows.Forms.GroupBox();
            this.btnResetSyncTime = new System.Windows.Forms.Button();
            this.groupDoorConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntryExitDoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExitDoors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntryDoors)).BeginInit();
            this.groupEmergency.SuspendLayout();
            this.groupTimeSync.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDoorConfiguration
            // 
            this.groupDoorConfiguration.Controls.Add(this.btnRefresh);
            this.groupDoorConfiguration.Controls.Add(this.btnDoorsSave);
            this.groupDoorConfiguration.Controls.Add(this.btnEntryExitOut);
            this.groupDoorConfiguration.Controls.Add(this.btnEntrExitIn);
            this.groupDoorConfiguration.Controls.Add(this.btnExitOut);
            this.groupDoorConfiguration.Controls.Add(this.btnExitIn);
            this.groupDoorConfiguration.Controls.Add(this.label3);
            this.groupDoorConfiguration.Controls.Add(this.label2);
            this.groupDoorConfiguration.Controls.Add(this.label1);
            this.groupDoorConfiguration.Controls.Add(this.dgvEntryExitDoor);
            this.groupDoorConfiguration.Controls.Add(this.dgvExitDoors);
            this.groupDoorConfiguration.Controls.Add(this.dgvEntryDoors);
            this.groupDoorConfiguration.Location = new System.Drawing.Point(13, 12);
            this.groupDoorConfiguration.Name = "groupDoorConfiguration";
            this.groupDoorConfiguration.Size = new System.Drawing.Size(429, 399);
            this.groupDoorConfiguration.TabIndex = 0;
            this.groupDoorConfiguration.TabStop = false;
            this.groupDoorConfiguration.Text = "Door Configurations";
            // 
            // btnDoorsSave
            // 
            this.btnDoorsSave.Location = new System.Drawing.Point(344, 367);
            this.btnDoorsSave.Name = "btnDoorsSave";
            this.btnDoorsSave.Size = new System.Drawing.Size(75, 23);
            this.btnDoorsSave.TabIndex = 10;
            this.btnDoorsSave.Text = "Save";
            this.btnDoorsSave.UseVisualStyleBackColor = true;
            this.btnDoorsSave.Click += new System.EventHandler(this.btnDoorsSave_Click);
            // 
            // btnEntryExitOut
            // 
            this.btnEntryExitOut.Location = new System.Drawing.Point(193, 280);
            this.btnEntryExitOut.Name = "btnEntryExitOut";
            this.btnEntryExitOut.Size = new System.Drawing.Size(48, 23);
            this.btnEntryExitOut.TabIndex = 9;
            this.btnEntryExitOut.Text = "<<";
            this.btnEntryExitOut.UseVisualStyleBackColor = true;
            this.btnEntryExitOut.Click += new System.EventHandler(this.btnEntryExitOut_Click);
            // 
            // btnEntrExitIn
            // 
            this.btnEntrExitIn.Location = new System.Drawing.Point(193, 251);
            this.btnEntrExitIn.Name = "btnEntrExitIn";
            this.btnEntrExitIn.Size = new System.Drawing.Size(48, 23);
            this.btnEntrExitIn.TabIndex = 8;
            this.btnEntrExitIn.Text = ">>";
            this.btnEntrExitIn.UseVisualStyleBackColor = true;
            this.btnEntrExitIn.Click += new System.EventHandler(this.btnEntrExitIn_Click);
            // 
            // btnExitOut
            // 
            this.btnExitOut.Location = new System.Drawing.Point(193, 107);
            this.btnExitOut.Name = "btnExitOut";
            this.btnExitOut.Size = new System.Drawing.Size(48, 23);
            this.btnExitOut.TabIndex = 7;
            this.btnExitOut.Text = "<<";
            this.btnExitOut.UseVisualStyleBackColor = true;
            this.btnExitOut.Click += new System.EventHandler(this.btnExitOut_Click);
            // 
            // btnExitIn
            // 
            this.btnExitIn.Location = new System.Drawing.Point(193, 78);
            this.btnExitIn.Name = "btnExitIn";
            this.btnExitIn.Size = new System.Drawing.Size(48, 23);
            this.btnExitIn.TabIndex = 6;
            this.btnExitIn.Text = ">>";
            this.btnExitIn.UseVisualStyleBackColor = true;
            this.btnExitIn.Click += new System.EventHandler(this.btnExitIn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(244, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Entry-Exit Doors";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(244, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Exit Doors";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Entry Doors";
            // 
            // dgvEntryExitDoor
            // 
            this.dgvEntryExitDoor.AllowUserToAddRows = false;
            this.dgvEntryExitDoor.AllowUserToDeleteRows = false;
            this.dgvEntryExitDoor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntryExitDoor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.entryexitdoorid,
            this.entryexitname});
            this.dgvEntryExitDoor.Location = new System.Drawing.Point(247, 218);
            this.dgvEntryExitDoor.Name = "dgvEntryExitDoor";
            this.dgvEntryExitDoor.ReadOnly = true;
            this.dgvEntryExitDoor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntryExitDoor.Size = new System.Drawing.Size(172, 143);
            this.dgvEntryExitDoor.TabIndex = 2;
            // 
            // dgvExitDoors
            // 
            this.dgvExitDoors.AllowUserToAddRows = false;
            this.dgvExitDoors.AllowUserToDeleteRows = false;
            this.dgvExitDoors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExitDoors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.exitdoorid,
            this.exitname});
            this.dgvExitDoors.Location = new System.Drawing.Point(247, 42);
            this.dgvExitDoors.Name = "dgvExitDoors";
            this.dgvExitDoors.ReadOnly = true;
            this.dgvExitDoors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExitDoors.Size = new System.Drawing.Size(172, 143);
            this.dgvExitDoors.TabIndex = 1;
            // 
            // dgvEntryDoors
            // 
            this.dgvEntryDoors.AllowUserToAddRows = false;
            this.dgvEntryDoors.AllowUserToDeleteRows = false;
            this.dgvEntryDoors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntryDoors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.doorid,
            this.name});
            this.dgvEntryDoors.Location = new System.Drawing.Point(15, 42);
            this.dgvEntryDoors.Name = "dgvEntryDoors";
            this.dgvEntryDoors.ReadOnly = true;
            this.dgvEntryDoors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntryDoors.Size = new System.Drawing.Size(172, 319);
            this.dgvEntryDoors.TabIndex = 0;
            // 
            // doorid
            // 
            this.doorid.HeaderText = "Id";
            this.doorid.Name = "doorid";
            this.doorid.ReadOnly = true;
            this.doorid.Width = 25;
            // 
            // name
            // 
            this.name.HeaderText = "Name";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // exitdoorid
            // 
            this.exitdoorid.HeaderText = "Id";
            this.exitdoorid.Name = "exitdoorid";
            this.exitdoorid.ReadOnly = true;
            this.exitdoorid.Width = 25;
            // 
            // exitname
            // 
            this.exitname.HeaderText = "Name";
            this.exitname.Name = "exitname";
            this.exitname.ReadOnly = true;
            // 
            // entryexitdoorid
            // 
            this.entryexitdoorid.HeaderText = "Id";
            this.entryexitdoorid.Name = "entryexitdoorid";
            this.entryexitdoorid.ReadOnly = true;
            this.entryexitdoorid.Width = 25;
            // 
            // entryexitname
            // 
            this.entryexitname.HeaderText = "Name";
            this.entryexitname.Name = "entryexitname";
            this.entryexitname.ReadOnly = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(263, 367);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupEmergency
            // 
            this.groupEmergency.Controls.Add(this.btnEmergencySave);
            this.groupEmergency.Controls.Add(this.cmbControllers);
            this.groupEmergency.Controls.Add(this.label4);
            this.groupEmergency.Location = new System.Drawing.Point(13, 418);
            this.groupEmergency.Name = "groupEmergency";
            this.groupEmergency.Size = new System.Drawing.Size(338, 85);
            this.groupEmergency.TabIndex = 1;
            this.groupEmergency.TabStop = false;
            this.groupEmergency.Text = "Emergency";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Select Emergency Input Controller";
            // 
            // cmbControllers
            // 
            this.cmbControllers.FormattingEnabled = true;
            this.cmbControllers.Location = new System.Drawing.Point(193, 22);
            this.cmbControllers.Name = "cmbControllers";
            this.cmbControllers.Size = new System.Drawing.Size(121, 21);
            this.cmbControllers.TabIndex = 1;
            // 
            // btnEmergencySave
            // 
            this.btnEmergencySave.Location = new System.Drawing.Point(239, 49);
            this.btnEmergencySave.Name = "btnEmergencySave";
            this.btnEmergencySave.Size = new System.Drawing.Size(75, 23);
            this.btnEmergencySave.TabIndex = 11;
            this.btnEmergencySave.Text = "Save";
            this.btnEmergencySave.UseVisualStyleBackColor = true;
            this.btnEmergencySave.Click += new System.EventHandler(this.btnEmergencySave_Click);
            // 
            // groupTimeSync
            // 
            this.groupTimeSync.Controls.Add(this.btnResetSyncTime);
            this.groupTimeSync.Location = new System.Drawing.Point(13, 509);
            this.groupTimeSync.Name = "groupTimeSync";
            this.groupTimeSync.Size = new System.Drawing.Size(187, 56);
            this.groupTimeSync.TabIndex = 2;
            this.groupTimeSync.TabStop = false;
            this.groupTimeSync.Text = "Time Syncronisation";
            // 
            // btnResetSyncTime
            // 
            this.btnResetSyncTime.Location = new System.Drawing.Point(6, 19);
            this.btnResetSyncTime.Name = "btnResetSyncTime";
            this.btnResetSyncTime.Size = new System.Drawing.Size(167, 23);
            this.btnResetSyncTime.TabIndex = 0;
            this.btnResetSyncTime.Text = "Reset Syncronisation Time";
            this.btnResetSyncTime.UseVisualStyleBackColor = true;
            this.btnResetSyncTime.Click += new System.EventHandler(this.btnResetSyncTime_Click);
            // 
            // frmGeneralConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.groupTimeSync);
            this.Controls.Add(this.groupEmergency);
            this.Controls.Add(this.groupDoorConfiguration);
            this.Name = "frmGeneralConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "General Configuration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmGeneralConfiguration_Load);
            this.groupDoorConfiguration.ResumeLayout(false);
            this.groupDoorConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntryExitDoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExitDoors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntryDoors)).EndInit();
            this.groupEmergency.ResumeLayout(false);
            this.groupEmergency.PerformLayout();
            this.groupTimeSync.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupDoorConfiguration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvEntryExitDoor;
        private System.Windows.Forms.DataGridView dgvExitDoors;
        private System.Windows.Forms.DataGridView dgvEntryDoors;
        private System.Windows.Forms.Button btnDoorsSave;
        private System.Windows.Forms.Button btnEntryExitOut;
        private System.Windows.Forms.Button btnEntrExitIn;
        private System.Windows.Forms.Button btnExitOut;
        private System.Windows.Forms.Button btnExitIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryexitdoorid;
        private System.Windows.Forms.DataGridViewTextBoxColumn entryexitname;
        private System.Windows.Forms.DataGridViewTextBoxColumn exitdoorid;
        private System.Windows.Forms.DataGridViewTextBoxColumn exitname;
        private System.Windows.Forms.DataGridViewTextBoxColumn doorid;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.GroupBox groupEmergency;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnEmergencySave;
        private System.Windows.Forms.ComboBox cmbControllers;
        private System.Windows.Forms.GroupBox groupTimeSync;
        private System.Windows.Forms.Button btnResetSyncTime;
    }
}
