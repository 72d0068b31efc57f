namespace Soltator.CentralStation
{
    partial class frmConfiguration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            this.tmrInit = new System.Windows.Forms.Timer(this.components);
            this.tabActions = new System.Windows.Forms.TabControl();
            this.tabLogs = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.chkClearCredentials = new System.Windows.Forms.CheckBox();
            this.txtUpdateTime = new System.Windows.Forms.TextBox();
            this.btnDebug = new System.Windows.Forms.Button();
            this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.txtDebugLevel = new System.Windows.Forms.TextBox();
            this.txtAutotime = new System.Windows.Forms.TextBox();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.chkInitialProvisioning = new System.Windows.Forms.CheckBox();
            this.chkRegularProvisioning = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCommLog = new System.Windows.Forms.TextBox();
            this.btnConnectAllControllers = new System.Windows.Forms.Button();
            this.TabDevices = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvControllers = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnUpdateController = new System.Windows.Forms.Button();
            this.statusStripServer = new System.Windows.Forms.StatusStrip();
            this.lblCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnEmergency = new System.Windows.Forms.Button();
            this.btnRevokeEmergency = new System.Windows.Forms.Button();
            this.ntiServer = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnSyncTime = new System.Windows.Forms.Button();
            this.tabActions.SuspendLayout();
            this.tabLogs.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.TabDevices.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllers)).BeginInit();
            this.statusStripServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrInit
            // 
            this.tmrInit.Interval = 2000;
            this.tmrInit.Tick += new System.EventHandler(this.tmrInit_Tick);
            // 
            // tabActions
            // 
            this.tabActions.Controls.Add(this.tabLogs);
            this.tabActions.Location = new System.Drawing.Point(746, 12);
            this.tabActions.Name = "tabActions";
            this.tabActions.SelectedIndex = 0;
            this.tabActions.Size = new System.Drawing.Size(246, 292);
            this.tabActions.TabIndex = 16;
            // 
            // tabLogs
            // 
            this.tabLogs.Controls.Add(this.groupBox13);
            this.tabLogs.Location = new System.Drawing.Point(4, 22);
            this.tabLogs.Name = "tabLogs";
            this.tabLogs.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogs.Size = new System.Drawing.Size(238, 266);
            this.tabLogs.TabIndex = 1;
            this.tabLogs.Text = "Transaction Logs from the Controllers";
            this.tabLogs.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.chkClearCredentials);
            this.groupBox13.Controls.Add(this.txtUpdateTime);
            this.groupBox13.Controls.Add(this.btnDebug);
            this.groupBox13.Controls.Add(this.chkAutoUpdate);
            this.groupBox13.Controls.Add(this.txtDebugLevel);
            this.groupBox13.Controls.Add(this.txtAutotime);
            this.groupBox13.Controls.Add(this.chkAuto);
            this.groupBox13.Controls.Add(this.chkInitialProvisioning);
            this.groupBox13.Controls.Add(this.chkRegularProvisioning);
            this.groupBox13.Location = new System.Drawing.Point(3, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(229, 254);
            this.groupBox13.TabIndex = 15;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Choose what to Push and Get";
            // 
            // chkClearCredentials
            // 
            this.chkClearCredentials.AutoSize = true;
            this.chkClearCredentials.Enabled = false;
            this.chkClearCredentials.Location = new System.Drawing.Point(6, 130);
            this.chkClearCredentials.Name = "chkClearCredentials";
            this.chkClearCredentials.Size = new System.Drawing.Size(174, 30);
            this.chkClearCredentials.TabIndex = 2;
            this.chkClearCredentials.Text = "Clear old credentials during \r\ninitial provisioning of controllers.";
            this.chkClearCredentials.UseVisualStyleBackColor = true;
            this.chkClearCredentials.CheckedChanged += new System.EventHandler(this.chkClearCredentials_CheckedChanged);
            // 
            // txtUpdateTime
            // 
            this.txtUpdateTime.Location = new System.Drawing.Point(54, 227);
            this.txtUpdateTime.Name = "txtUpdateTime";
            this.txtUpdateTime.Size = new System.Drawing.Size(31, 20);
            this.txtUpdateTime.TabIndex = 5;
            this.txtUpdateTime.Text = "30";
            this.txtUpdateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDebug
            // 
            this.btnDebug.Location = new System.Drawing.Point(6, 0);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(192, 23);
            this.btnDebug.TabIndex = 14;
            this.btnDebug.Text = "Dump Controller Data from Database";
            this.btnDebug.UseVisualStyleBackColor = true;
            this.btnDebug.Visible = false;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.AutoSize = true;
            this.chkAutoUpdate.Enabled = false;
            this.chkAutoUpdate.Location = new System.Drawing.Point(6, 208);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Size = new System.Drawing.Size(201, 30);
            this.chkAutoUpdate.TabIndex = 6;
            this.chkAutoUpdate.Text = "Update Credential Data automatically\r\nevery            seconds\r\n";
            this.chkAutoUpdate.UseVisualStyleBackColor = true;
            // 
            // txtDebugLevel
            // 
            this.txtDebugLevel.Location = new System.Drawing.Point(155, 172);
            this.txtDebugLevel.Name = "txtDebugLevel";
            this.txtDebugLevel.Size = new System.Drawing.Size(43, 20);
            this.txtDebugLevel.TabIndex = 13;
            this.txtDebugLevel.Visible = false;
            // 
            // txtAutotime
            // 
            this.txtAutotime.Location = new System.Drawing.Point(54, 181);
            this.txtAutotime.Name = "txtAutotime";
            this.txtAutotime.Size = new System.Drawing.Size(31, 20);
            this.txtAutotime.TabIndex = 3;
            this.txtAutotime.Text = "2";
            this.txtAutotime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(6, 167);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(147, 30);
            this.chkAuto.TabIndex = 4;
            this.chkAuto.Text = "Get the logs automatically\r\nevery _____ seconds";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // chkInitialProvisioning
            // 
            this.chkInitialProvisioning.AutoSize = true;
            this.chkInitialProvisioning.Location = new System.Drawing.Point(6, 19);
            this.chkInitialProvisioning.Name = "chkInitialProvisioning";
            this.chkInitialProvisioning.Size = new System.Drawing.Size(197, 43);
            this.chkInitialProvisioning.TabIndex = 0;
            this.chkInitialProvisioning.Text = "Do Initial Provisioning of Controllers. \r\nThis involves Internal Id, Readers, \r\nDoors and Area Information.\r\n";
            this.chkInitialProvisioning.UseVisualStyleBackColor = true;
            this.chkInitialProvisioning.CheckedChanged += new System.EventHandler(this.chkInitialProvisioning_CheckedChanged);
            // 
            // chkRegularProvisioning
            // 
            this.chkRegularProvisioning.AutoSize = true;
            this.chkRegularProvisioning.Enabled = false;
            this.chkRegularProvisioning.Location = new System.Drawing.Point(6, 68);
            this.chkRegularProvisioning.Name = "chkRegularProvisioning";
            this.chkRegularProvisioning.Size = new System.Drawing.Size(181, 56);
            this.chkRegularProvisioning.TabIndex = 1;
            this.chkRegularProvisioning.Text = "Do Regular Provisioning.\r\nThis involves provisioning for\r\nHolidays, Schedules and Access\r\nGroups. ";
            this.chkRegularProvisioning.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 286);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Communication Logs";
            // 
            // txtCommLog
            // 
            this.txtCommLog.Location = new System.Drawing.Point(10, 310);
            this.txtCommLog.Multiline = true;
            this.txtCommLog.Name = "txtCommLog";
            this.txtCommLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCommLog.Size = new System.Drawing.Size(982, 327);
            this.txtCommLog.TabIndex = 3;
            this.txtCommLog.TextChanged += new System.EventHandler(this.txtCommLog_TextChanged);
            // 
            // btnConnectAllControllers
            // 
            this.btnConnectAllControllers.Location = new System.Drawing.Point(140, 281);
            this.btnConnectAllControllers.Name = "btnConnectAllControllers";
            this.btnConnectAllControllers.Size = new System.Drawing.Size(144, 23);
            this.btnConnectAllControllers.TabIndex = 0;
            this.btnConnectAllControllers.Text = "Connect to All Controllers";
            this.btnConnectAllControllers.UseVisualStyleBackColor = true;
            this.btnConnectAllControllers.Click += new System.EventHandler(this.btnGetTrLogs_Click);
            // 
            // TabDevices
            // 
            this.TabDevices.Controls.Add(this.tabPage1);
            this.TabDevices.Location = new System.Drawing.Point(12, 12);
            this.TabDevices.Name = "TabDevices";
            this.TabDevices.SelectedIndex = 0;
            this.TabDevices.Size = new System.Drawing.Size(728, 263);
            this.TabDevices.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvControllers);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(720, 237);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Controllers";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvControllers
            // 
            this.dgvControllers.AllowUserToAddRows = false;
            this.dgvControllers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvControllers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvControllers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControllers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvControllers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvControllers.Location = new System.Drawing.Point(6, 6);
            this.dgvControllers.MultiSelect = false;
            this.dgvControllers.Name = "dgvControllers";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvControllers.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvControllers.Size = new System.Drawing.Size(708, 225);
            this.dgvControllers.TabIndex = 0;
            this.dgvControllers.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvControllers_DataError);
            this.dgvControllers.SelectionChanged += new System.EventHandler(this.dgvControllers_SelectionChanged);
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Width = 40;
            // 
            // btnUpdateController
            // 
            this.btnUpdateController.Location = new System.Drawing.Point(290, 281);
            this.btnUpdateController.Name = "btnUpdateController";
            this.btnUpdateController.Size = new System.Drawing.Size(153, 23);
            this.btnUpdateController.TabIndex = 1;
            this.btnUpdateController.Text = "Update Selected Controller";
            this.btnUpdateController.UseVisualStyleBackColor = true;
            this.btnUpdateController.Click += new System.EventHandler(this.btnConnectController_Click);
            // 
            // statusStripServer
            // 
            this.statusStripServer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCopyright,
            this.lblVersion,
            this.lblDate});
            this.statusStripServer.Location = new System.Drawing.Point(0, 637);
            this.statusStripServer.Name = "statusStripServer";
            this.statusStripServer.Size = new System.Drawing.Size(1004, 25);
            this.statusStripServer.TabIndex = 19;
            this.statusStripServer.Text = "statusStrip1";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(796, 20);
            this.lblCopyright.Spring = true;
            this.lblCopyright.Text = "(c) 2005-09 Soltator Software Technologies Pvt Ltd. All rights reserved.";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersion
            // 
            this.lblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 20);
            this.lblVersion.Text = "Version: ";
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(129, 20);
            this.lblDate.Text = "toolStripStatusLabel1";
            // 
            // btnEmergency
            // 
            this.btnEmergency.Location = new System.Drawing.Point(545, 281);
            this.btnEmergency.Name = "btnEmergency";
            this.btnEmergency.Size = new System.Drawing.Size(75, 23);
            this.btnEmergency.TabIndex = 2;
            this.btnEmergency.Text = "Emergency";
            this.btnEmergency.UseVisualStyleBackColor = true;
            this.btnEmergency.Click += new System.EventHandler(this.btnEmergency_Click);
            // 
            // btnRevokeEmergency
            // 
            this.btnRevokeEmergency.Location = new System.Drawing.Point(626, 281);
            this.btnRevokeEmergency.Name = "btnRevokeEmergency";
            this.btnRevokeEmergency.Size = new System.Drawing.Size(114, 23);
            this.btnRevokeEmergency.TabIndex = 3;
            this.btnRevokeEmergency.Text = "Revoke Emergency";
            this.btnRevokeEmergency.UseVisualStyleBackColor = true;
            this.btnRevokeEmergency.Click += new System.EventHandler(this.btnRevokeEmergency_Click);
            // 
            // ntiServer
            // 
            this.ntiServer.Icon = ((System.Drawing.Icon)(resources.GetObject("ntiServer.Icon")));
            this.ntiServer.Text = "Soltator CentralStation™ Server";
            this.ntiServer.Visible = true;
            this.ntiServer.DoubleClick += new System.EventHandler(this.ntiServer_DoubleClick);
            // 
            // btnSyncTime
            // 
            this.btnSyncTime.Location = new System.Drawing.Point(449, 281);
            this.btnSyncTime.Name = "btnSyncTime";
            this.btnSyncTime.Size = new System.Drawing.Size(75, 23);
            this.btnSyncTime.TabIndex = 20;
            this.btnSyncTime.Text = "Sync Time";
            this.btnSyncTime.UseVisualStyleBackColor = true;
            this.btnSyncTime.Click += new System.EventHandler(this.btnSyncTime_Click);
            // 
            // frmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.btnSyncTime);
            this.Controls.Add(this.btnRevokeEmergency);
            this.Controls.Add(this.btnEmergency);
            this.Controls.Add(this.statusStripServer);
            this.Controls.Add(this.TabDevices);
            this.Controls.Add(this.tabActions);
            this.Controls.Add(this.btnUpdateController);
            this.Controls.Add(this.btnConnectAllControllers);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCommLog);
            this.KeyPreview = true;
            this.Name = "frmConfiguration";
            this.Text = "Soltator CentralStation™ Server";
            this.Load += new System.EventHandler(this.frmGenerateFile_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfiguration_FormClosed);
            this.Resize += new System.EventHandler(this.frmConfiguration_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConfiguration_KeyDown);
            this.tabActions.ResumeLayout(false);
            this.tabLogs.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.TabDevices.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllers)).EndInit();
            this.statusStripServer.ResumeLayout(false);
            this.statusStripServer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer tmrInit;
        private System.Windows.Forms.TabControl tabActions;
        private System.Windows.Forms.TabPage tabLogs;
        private System.Windows.Forms.Button btnConnectAllControllers;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCommLog;
        private System.Windows.Forms.TabControl TabDevices;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvControllers;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox chkInitialProvisioning;
        private System.Windows.Forms.CheckBox chkRegularProvisioning;
        private System.Windows.Forms.Button btnUpdateController;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.TextBox txtAutotime;
        private System.Windows.Forms.TextBox txtDebugLevel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.StatusStrip statusStripServer;
        private System.Windows.Forms.ToolStripStatusLabel lblCopyright;
        private System.Windows.Forms.ToolStripStatusLabel lblVersion;
        private System.Windows.Forms.Button btnDebug;
        private System.Windows.Forms.ToolStripStatusLabel lblDate;
        private System.Windows.Forms.Button btnEmergency;
        private System.Windows.Forms.Button btnRevokeEmergency;
        private System.Windows.Forms.TextBox txtUpdateTime;
        private System.Windows.Forms.CheckBox chkAutoUpdate;
        private System.Windows.Forms.NotifyIcon ntiServer;
        private System.Windows.Forms.CheckBox chkClearCredentials;
        private System.Windows.Forms.Button btnSyncTime;
    }
}
