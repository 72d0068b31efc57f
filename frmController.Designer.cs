namespace Soltator.CentralStation
{
    partial class frmController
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvControllers = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtControllerId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbControllerMake = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPortNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHostIPAddress = new System.Windows.Forms.TextBox();
            this.chkEmergencyAlarm = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.dgvReaderInterfaces = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.txtReaderInterfaceId = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbReaderInterfaceMake = new System.Windows.Forms.ComboBox();
            this.btnRINew = new System.Windows.Forms.Button();
            this.btnRISave = new System.Windows.Forms.Button();
            this.btnRIDelete = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllers)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReaderInterfaces)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvControllers);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtControllerId);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbControllerMake);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSerialNumber);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtIPAddress);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtPortNo);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtHostIPAddress);
            this.groupBox1.Controls.Add(this.chkEmergencyAlarm);
            this.groupBox1.Controls.Add(this.btnNew);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 330);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Controller Details";
            // 
            // dgvControllers
            // 
            this.dgvControllers.AllowUserToAddRows = false;
            this.dgvControllers.AllowUserToDeleteRows = false;
            this.dgvControllers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControllers.Location = new System.Drawing.Point(6, 19);
            this.dgvControllers.MultiSelect = false;
            this.dgvControllers.Name = "dgvControllers";
            this.dgvControllers.ReadOnly = true;
            this.dgvControllers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvControllers.Size = new System.Drawing.Size(610, 270);
            this.dgvControllers.TabIndex = 0;
            this.dgvControllers.SelectionChanged += new System.EventHandler(this.dgvControllers_SelectionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(630, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Controller Id";
            // 
            // txtControllerId
            // 
            this.txtControllerId.Enabled = false;
            this.txtControllerId.Location = new System.Drawing.Point(760, 22);
            this.txtControllerId.Name = "txtControllerId";
            this.txtControllerId.Size = new System.Drawing.Size(160, 20);
            this.txtControllerId.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(630, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Controller Make";
            // 
            // cmbControllerMake
            // 
            this.cmbControllerMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControllerMake.FormattingEnabled = true;
            this.cmbControllerMake.Location = new System.Drawing.Point(760, 48);
            this.cmbControllerMake.Name = "cmbControllerMake";
            this.cmbControllerMake.Size = new System.Drawing.Size(160, 21);
            this.cmbControllerMake.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(630, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Serial Number";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(760, 74);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(160, 20);
            this.txtSerialNumber.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(630, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "IP Address";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(760, 100);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(160, 20);
            this.txtIPAddress.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(630, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Port No";
            // 
            // txtPortNo
            // 
            this.txtPortNo.Location = new System.Drawing.Point(760, 126);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Size = new System.Drawing.Size(160, 20);
            this.txtPortNo.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(630, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Host IP Address";
            // 
            // txtHostIPAddress
            // 
            this.txtHostIPAddress.Location = new System.Drawing.Point(760, 152);
            this.txtHostIPAddress.Name = "txtHostIPAddress";
            this.txtHostIPAddress.Size = new System.Drawing.Size(160, 20);
            this.txtHostIPAddress.TabIndex = 12;
            // 
            // chkEmergencyAlarm
            // 
            this.chkEmergencyAlarm.AutoSize = true;
            this.chkEmergencyAlarm.Location = new System.Drawing.Point(760, 178);
            this.chkEmergencyAlarm.Name = "chkEmergencyAlarm";
            this.chkEmergencyAlarm.Size = new System.Drawing.Size(104, 17);
            this.chkEmergencyAlarm.TabIndex = 13;
            this.chkEmergencyAlarm.Text = "Emergency Alarm";
            this.chkEmergencyAlarm.UseVisualStyleBackColor = true;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(6, 295);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 25);
            this.btnNew.TabIndex = 14;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(72, 295);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(138, 295);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 25);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(204, 295);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 25);
            this.btnRefresh.TabIndex = 17;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvReaderInterfaces);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtReaderInterfaceId);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cmbReaderInterfaceMake);
            this.groupBox2.Controls.Add(this.btnRINew);
            this.groupBox2.Controls.Add(this.btnRISave);
            this.groupBox2.Controls.Add(this.btnRIDelete);
            this.groupBox2.Location = new System.Drawing.Point(12, 348);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(980, 300);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Reader Interfaces of the Selected Controller";
            // 
            // dgvReaderInterfaces
            // 
            this.dgvReaderInterfaces.AllowUserToAddRows = false;
            this.dgvReaderInterfaces.AllowUserToDeleteRows = false;
            this.dgvReaderInterfaces.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReaderInterfaces.Location = new System.Drawing.Point(6, 19);
            this.dgvReaderInterfaces.MultiSelect = false;
            this.dgvReaderInterfaces.Name = "dgvReaderInterfaces";
            this.dgvReaderInterfaces.ReadOnly = true;
            this.dgvReaderInterfaces.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReaderInterfaces.Size = new System.Drawing.Size(610, 240);
            this.dgvReaderInterfaces.TabIndex = 0;
            this.dgvReaderInterfaces.SelectionChanged += new System.EventHandler(this.dgvReaderInterfaces_SelectionChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(630, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Reader Interface Id";
            // 
            // txtReaderInterfaceId
            // 
            this.txtReaderInterfaceId.Enabled = false;
            this.txtReaderInterfaceId.Location = new System.Drawing.Point(760, 22);
            this.txtReaderInterfaceId.Name = "txtReaderInterfaceId";
            this.txtReaderInterfaceId.Size = new System.Drawing.Size(160, 20);
            this.txtReaderInterfaceId.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(630, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Reader Interface Make";
            // 
            // cmbReaderInterfaceMake
            // 
            this.cmbReaderInterfaceMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderInterfaceMake.FormattingEnabled = true;
            this.cmbReaderInterfaceMake.Location = new System.Drawing.Point(760, 48);
            this.cmbReaderInterfaceMake.Name = "cmbReaderInterfaceMake";
            this.cmbReaderInterfaceMake.Size = new System.Drawing.Size(160, 21);
            this.cmbReaderInterfaceMake.TabIndex = 4;
            // 
            // btnRINew
            // 
            this.btnRINew.Location = new System.Drawing.Point(6, 265);
            this.btnRINew.Name = "btnRINew";
            this.btnRINew.Size = new System.Drawing.Size(60, 25);
            this.btnRINew.TabIndex = 5;
            this.btnRINew.Text = "New";
            this.btnRINew.UseVisualStyleBackColor = true;
            this.btnRINew.Click += new System.EventHandler(this.btnRINew_Click);
            // 
            // btnRISave
            // 
            this.btnRISave.Location = new System.Drawing.Point(72, 265);
            this.btnRISave.Name = "btnRISave";
            this.btnRISave.Size = new System.Drawing.Size(60, 25);
            this.btnRISave.TabIndex = 6;
            this.btnRISave.Text = "Save";
            this.btnRISave.UseVisualStyleBackColor = true;
            this.btnRISave.Click += new System.EventHandler(this.btnRISave_Click);
            // 
            // btnRIDelete
            // 
            this.btnRIDelete.Location = new System.Drawing.Point(138, 265);
            this.btnRIDelete.Name = "btnRIDelete";
            this.btnRIDelete.Size = new System.Drawing.Size(60, 25);
            this.btnRIDelete.TabIndex = 7;
            this.btnRIDelete.Text = "Delete";
            this.btnRIDelete.UseVisualStyleBackColor = true;
            this.btnRIDelete.Click += new System.EventHandler(this.btnRIDelete_Click);
            // 
            // frmController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmController";
            this.Text = "Controller";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmController_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllers)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReaderInterfaces)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvControllers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtControllerId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbControllerMake;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPortNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtHostIPAddress;
        private System.Windows.Forms.CheckBox chkEmergencyAlarm;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataGridView dgvReaderInterfaces;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtReaderInterfaceId;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbReaderInterfaceMake;
        private System.Windows.Forms.Button btnRINew;
        private System.Windows.Forms.Button btnRISave;
        private System.Windows.Forms.Button btnRIDelete;
    }
}
