namespace Soltator.CentralStation
{
    partial class FrmInput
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
            this.gbInputMonitor = new System.Windows.Forms.GroupBox();
            this.dgvInputMonitors = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInputMonitorId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbIMController = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIMSerial = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIMMakeId = new System.Windows.Forms.TextBox();
            this.btnIMNew = new System.Windows.Forms.Button();
            this.btnIMSave = new System.Windows.Forms.Button();
            this.btnIMDelete = new System.Windows.Forms.Button();
            this.gbInput = new System.Windows.Forms.GroupBox();
            this.dgvInputs = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInputId = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInputName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNoOfBits = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDebounceTimer = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtA2DLimits = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbDefaultState = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbSupervisionType = new System.Windows.Forms.ComboBox();
            this.btnInputNew = new System.Windows.Forms.Button();
            this.btnInputSave = new System.Windows.Forms.Button();
            this.btnInputDelete = new System.Windows.Forms.Button();
            this.gbInputDetail = new System.Windows.Forms.GroupBox();
            this.dgvInputDetails = new System.Windows.Forms.DataGridView();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBitNo = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbBitController = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbBitInputMonitor = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMonitorBitNo = new System.Windows.Forms.TextBox();
            this.btnBitAdd = new System.Windows.Forms.Button();
            this.btnBitSave = new System.Windows.Forms.Button();
            this.btnBitDelete = new System.Windows.Forms.Button();
            this.gbInputMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInputMonitors)).BeginInit();
            this.gbInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInputs)).BeginInit();
            this.gbInputDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInputDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // gbInputMonitor
            // 
            this.gbInputMonitor.Controls.Add(this.dgvInputMonitors);
            this.gbInputMonitor.Controls.Add(this.label1);
            this.gbInputMonitor.Controls.Add(this.txtInputMonitorId);
            this.gbInputMonitor.Controls.Add(this.label2);
            this.gbInputMonitor.Controls.Add(this.cmbIMController);
            this.gbInputMonitor.Controls.Add(this.label3);
            this.gbInputMonitor.Controls.Add(this.txtIMSerial);
            this.gbInputMonitor.Controls.Add(this.label4);
            this.gbInputMonitor.Controls.Add(this.txtIMMakeId);
            this.gbInputMonitor.Controls.Add(this.btnIMNew);
            this.gbInputMonitor.Controls.Add(this.btnIMSave);
            this.gbInputMonitor.Controls.Add(this.btnIMDelete);
            this.gbInputMonitor.Location = new System.Drawing.Point(12, 12);
            this.gbInputMonitor.Name = "gbInputMonitor";
            this.gbInputMonitor.Size = new System.Drawing.Size(980, 200);
            this.gbInputMonitor.TabIndex = 0;
            this.gbInputMonitor.TabStop = false;
            this.gbInputMonitor.Text = "Input Monitors";
            // 
            // dgvInputMonitors
            // 
            this.dgvInputMonitors.AllowUserToAddRows = false;
            this.dgvInputMonitors.AllowUserToDeleteRows = false;
            this.dgvInputMonitors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInputMonitors.Location = new System.Drawing.Point(6, 19);
            this.dgvInputMonitors.MultiSelect = false;
            this.dgvInputMonitors.Name = "dgvInputMonitors";
            this.dgvInputMonitors.ReadOnly = true;
            this.dgvInputMonitors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInputMonitors.Size = new System.Drawing.Size(560, 172);
            this.dgvInputMonitors.TabIndex = 0;
            this.dgvInputMonitors.SelectionChanged += new System.EventHandler(this.dgvInputMonitors_SelectionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(580, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Input Monitor Id";
            // 
            // txtInputMonitorId
            // 
            this.txtInputMonitorId.Enabled = false;
            this.txtInputMonitorId.Location = new System.Drawing.Point(720, 19);
            this.txtInputMonitorId.Name = "txtInputMonitorId";
            this.txtInputMonitorId.Size = new System.Drawing.Size(150, 20);
            this.txtInputMonitorId.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(580, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Controller Id";
            // 
            // cmbIMController
            // 
            this.cmbIMController.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIMController.FormattingEnabled = true;
            this.cmbIMController.Location = new System.Drawing.Point(720, 45);
            this.cmbIMController.Name = "cmbIMController";
            this.cmbIMController.Size = new System.Drawing.Size(150, 21);
            this.cmbIMController.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(580, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Serial Number";
            // 
            // txtIMSerial
            // 
            this.txtIMSerial.Location = new System.Drawing.Point(720, 71);
            this.txtIMSerial.Name = "txtIMSerial";
            this.txtIMSerial.Size = new System.Drawing.Size(150, 20);
            this.txtIMSerial.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(580, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Make Id";
            // 
            // txtIMMakeId
            // 
            this.txtIMMakeId.Location = new System.Drawing.Point(720, 97);
            this.txtIMMakeId.Name = "txtIMMakeId";
            this.txtIMMakeId.Size = new System.Drawing.Size(150, 20);
            this.txtIMMakeId.TabIndex = 8;
            // 
            // btnIMNew
            // 
            this.btnIMNew.Location = new System.Drawing.Point(720, 129);
            this.btnIMNew.Name = "btnIMNew";
            this.btnIMNew.Size = new System.Drawing.Size(75, 23);
            this.btnIMNew.TabIndex = 9;
            this.btnIMNew.Text = "New";
            this.btnIMNew.UseVisualStyleBackColor = true;
            this.btnIMNew.Click += new System.EventHandler(this.btnIMNew_Click);
            // 
            // btnIMSave
            // 
            this.btnIMSave.Location = new System.Drawing.Point(801, 129);
            this.btnIMSave.Name = "btnIMSave";
            this.btnIMSave.Size = new System.Drawing.Size(75, 23);
            this.btnIMSave.TabIndex = 10;
            this.btnIMSave.Text = "Save";
            this.btnIMSave.UseVisualStyleBackColor = true;
            this.btnIMSave.Click += new System.EventHandler(this.btnIMSave_Click);
            // 
            // btnIMDelete
            // 
            this.btnIMDelete.Location = new System.Drawing.Point(882, 129);
            this.btnIMDelete.Name = "btnIMDelete";
            this.btnIMDelete.Size = new System.Drawing.Size(75, 23);
            this.btnIMDelete.TabIndex = 11;
            this.btnIMDelete.Text = "Delete";
            this.btnIMDelete.UseVisualStyleBackColor = true;
            this.btnIMDelete.Click += new System.EventHandler(this.btnIMDelete_Click);
            // 
            // gbInput
            // 
            this.gbInput.Controls.Add(this.dgvInputs);
            this.gbInput.Controls.Add(this.label5);
            this.gbInput.Controls.Add(this.txtInputId);
            this.gbInput.Controls.Add(this.label6);
            this.gbInput.Controls.Add(this.txtInputName);
            this.gbInput.Controls.Add(this.label7);
            this.gbInput.Controls.Add(this.txtNoOfBits);
            this.gbInput.Controls.Add(this.label8);
            this.gbInput.Controls.Add(this.txtDebounceTimer);
            this.gbInput.Controls.Add(this.label9);
            this.gbInput.Controls.Add(this.txtA2DLimits);
            this.gbInput.Controls.Add(this.label10);
            this.gbInput.Controls.Add(this.cmbDefaultState);
            this.gbInput.Controls.Add(this.label11);
            this.gbInput.Controls.Add(this.cmbSupervisionType);
            this.gbInput.Controls.Add(this.btnInputNew);
            this.gbInput.Controls.Add(this.btnInputSave);
            this.gbInput.Controls.Add(this.btnInputDelete);
            this.gbInput.Location = new System.Drawing.Point(12, 218);
            this.gbInput.Name = "gbInput";
            this.gbInput.Size = new System.Drawing.Size(980, 250);
            this.gbInput.TabIndex = 1;
            this.gbInput.TabStop = false;
            this.gbInput.Text = "Inputs";
            // 
            // dgvInputs
            // 
            this.dgvInputs.AllowUserToAddRows = false;
            this.dgvInputs.AllowUserToDeleteRows = false;
            this.dgvInputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInputs.Location = new System.Drawing.Point(6, 19);
            this.dgvInputs.MultiSelect = false;
            this.dgvInputs.Name = "dgvInputs";
            this.dgvInputs.ReadOnly = true;
            this.dgvInputs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInputs.Size = new System.Drawing.Size(560, 222);
            this.dgvInputs.TabIndex = 0;
            this.dgvInputs.SelectionChanged += new System.EventHandler(this.dgvInputs_SelectionChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(580, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Input Id";
            // 
            // txtInputId
            // 
            this.txtInputId.Enabled = false;
            this.txtInputId.Location = new System.Drawing.Point(720, 19);
            this.txtInputId.Name = "txtInputId";
            this.txtInputId.Size = new System.Drawing.Size(150, 20);
            this.txtInputId.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(580, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Name";
            // 
            // txtInputName
            // 
            this.txtInputName.Location = new System.Drawing.Point(720, 45);
            this.txtInputName.Name = "txtInputName";
            this.txtInputName.Size = new System.Drawing.Size(150, 20);
            this.txtInputName.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(580, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "No Of Bits";
            // 
            // txtNoOfBits
            // 
            this.txtNoOfBits.Location = new System.Drawing.Point(720, 71);
            this.txtNoOfBits.Name = "txtNoOfBits";
            this.txtNoOfBits.Size = new System.Drawing.Size(150, 20);
            this.txtNoOfBits.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(580, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Debounce Timer";
            // 
            // txtDebounceTimer
            // 
            this.txtDebounceTimer.Location = new System.Drawing.Point(720, 97);
            this.txtDebounceTimer.Name = "txtDebounceTimer";
            this.txtDebounceTimer.Size = new System.Drawing.Size(150, 20);
            this.txtDebounceTimer.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(580, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "A/D Limits";
            // 
            // txtA2DLimits
            // 
            this.txtA2DLimits.Location = new System.Drawing.Point(720, 123);
            this.txtA2DLimits.Name = "txtA2DLimits";
            this.txtA2DLimits.Size = new System.Drawing.Size(150, 20);
            this.txtA2DLimits.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(580, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Default State";
            // 
            // cmbDefaultState
            // 
            this.cmbDefaultState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultState.FormattingEnabled = true;
            this.cmbDefaultState.Location = new System.Drawing.Point(720, 149);
            this.cmbDefaultState.Name = "cmbDefaultState";
            this.cmbDefaultState.Size = new System.Drawing.Size(150, 21);
            this.cmbDefaultState.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(580, 178);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Supervision Type";
            // 
            // cmbSupervisionType
            // 
            this.cmbSupervisionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupervisionType.FormattingEnabled = true;
            this.cmbSupervisionType.Location = new System.Drawing.Point(720, 175);
            this.cmbSupervisionType.Name = "cmbSupervisionType";
            this.cmbSupervisionType.Size = new System.Drawing.Size(150, 21);
            this.cmbSupervisionType.TabIndex = 14;
            // 
            // btnInputNew
            // 
            this.btnInputNew.Location = new System.Drawing.Point(720, 207);
            this.btnInputNew.Name = "btnInputNew";
            this.btnInputNew.Size = new System.Drawing.Size(75, 23);
            this.btnInputNew.TabIndex = 15;
            this.btnInputNew.Text = "New";
            this.btnInputNew.UseVisualStyleBackColor = true;
            this.btnInputNew.Click += new System.EventHandler(this.btnInputNew_Click);
            // 
            // btnInputSave
            // 
            this.btnInputSave.Location = new System.Drawing.Point(801, 207);
            this.btnInputSave.Name = "btnInputSave";
            this.btnInputSave.Size = new System.Drawing.Size(75, 23);
            this.btnInputSave.TabIndex = 16;
            this.btnInputSave.Text = "Save";
            this.btnInputSave.UseVisualStyleBackColor = true;
            this.btnInputSave.Click += new System.EventHandler(this.btnInputSave_Click);
            // 
            // btnInputDelete
            // 
            this.btnInputDelete.Location = new System.Drawing.Point(882, 207);
            this.btnInputDelete.Name = "btnInputDelete";
            this.btnInputDelete.Size = new System.Drawing.Size(75, 23);
            this.btnInputDelete.TabIndex = 17;
            this.btnInputDelete.Text = "Delete";
            this.btnInputDelete.UseVisualStyleBackColor = true;
            this.btnInputDelete.Click += new System.EventHandler(this.btnInputDelete_Click);
            // 
            // gbInputDetail
            // 
            this.gbInputDetail.Controls.Add(this.dgvInputDetails);
            this.gbInputDetail.Controls.Add(this.label12);
            this.gbInputDetail.Controls.Add(this.txtBitNo);
            this.gbInputDetail.Controls.Add(this.label13);
            this.gbInputDetail.Controls.Add(this.cmbBitController);
            this.gbInputDetail.Controls.Add(this.label14);
            this.gbInputDetail.Controls.Add(this.cmbBitInputMonitor);
            this.gbInputDetail.Controls.Add(this.label15);
            this.gbInputDetail.Controls.Add(this.txtMonitorBitNo);
            this.gbInputDetail.Controls.Add(this.btnBitAdd);
            this.gbInputDetail.Controls.Add(this.btnBitSave);
            this.gbInputDetail.Controls.Add(this.btnBitDelete);
            this.gbInputDetail.Location = new System.Drawing.Point(12, 474);
            this.gbInputDetail.Name = "gbInputDetail";
            this.gbInputDetail.Size = new System.Drawing.Size(980, 180);
            this.gbInputDetail.TabIndex = 2;
            this.gbInputDetail.TabStop = false;
            this.gbInputDetail.Text = "Bits of the selected Input";
            // 
            // dgvInputDetails
            // 
            this.dgvInputDetails.AllowUserToAddRows = false;
            this.dgvInputDetails.AllowUserToDeleteRows = false;
            this.dgvInputDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInputDetails.Location = new System.Drawing.Point(6, 19);
            this.dgvInputDetails.MultiSelect = false;
            this.dgvInputDetails.Name = "dgvInputDetails";
            this.dgvInputDetails.ReadOnly = true;
            this.dgvInputDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInputDetails.Size = new System.Drawing.Size(560, 152);
            this.dgvInputDetails.TabIndex = 0;
            this.dgvInputDetails.SelectionChanged += new System.EventHandler(this.dgvInputDetails_SelectionChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(580, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Bit No";
            // 
            // txtBitNo
            // 
            this.txtBitNo.Location = new System.Drawing.Point(720, 19);
            this.txtBitNo.Name = "txtBitNo";
            this.txtBitNo.Size = new System.Drawing.Size(150, 20);
            this.txtBitNo.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(580, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Controller Id";
            // 
            // cmbBitController
            // 
            this.cmbBitController.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBitController.FormattingEnabled = true;
            this.cmbBitController.Location = new System.Drawing.Point(720, 45);
            this.cmbBitController.Name = "cmbBitController";
            this.cmbBitController.Size = new System.Drawing.Size(150, 21);
            this.cmbBitController.TabIndex = 4;
            this.cmbBitController.SelectedValueChanged += new System.EventHandler(this.cmbBitController_SelectedValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(580, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Input Monitor Id";
            // 
            // cmbBitInputMonitor
            // 
            this.cmbBitInputMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBitInputMonitor.FormattingEnabled = true;
            this.cmbBitInputMonitor.Location = new System.Drawing.Point(720, 71);
            this.cmbBitInputMonitor.Name = "cmbBitInputMonitor";
            this.cmbBitInputMonitor.Size = new System.Drawing.Size(150, 21);
            this.cmbBitInputMonitor.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(580, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Monitor Bit No";
            // 
            // txtMonitorBitNo
            // 
            this.txtMonitorBitNo.Location = new System.Drawing.Point(720, 97);
            this.txtMonitorBitNo.Name = "txtMonitorBitNo";
            this.txtMonitorBitNo.Size = new System.Drawing.Size(150, 20);
            this.txtMonitorBitNo.TabIndex = 8;
            // 
            // btnBitAdd
            // 
            this.btnBitAdd.Location = new System.Drawing.Point(720, 129);
            this.btnBitAdd.Name = "btnBitAdd";
            this.btnBitAdd.Size = new System.Drawing.Size(75, 23);
            this.btnBitAdd.TabIndex = 9;
            this.btnBitAdd.Text = "Add";
            this.btnBitAdd.UseVisualStyleBackColor = true;
            this.btnBitAdd.Click += new System.EventHandler(this.btnBitAdd_Click);
            // 
            // btnBitSave
            // 
            this.btnBitSave.Location = new System.Drawing.Point(801, 129);
            this.btnBitSave.Name = "btnBitSave";
            this.btnBitSave.Size = new System.Drawing.Size(75, 23);
            this.btnBitSave.TabIndex = 10;
            this.btnBitSave.Text = "Save";
            this.btnBitSave.UseVisualStyleBackColor = true;
            this.btnBitSave.Click += new System.EventHandler(this.btnBitSave_Click);
            // 
            // btnBitDelete
            // 
            this.btnBitDelete.Location = new System.Drawing.Point(882, 129);
            this.btnBitDelete.Name = "btnBitDelete";
            this.btnBitDelete.Size = new System.Drawing.Size(75, 23);
            this.btnBitDelete.TabIndex = 11;
            this.btnBitDelete.Text = "Delete";
            this.btnBitDelete.UseVisualStyleBackColor = true;
            this.btnBitDelete.Click += new System.EventHandler(this.btnBitDelete_Click);
            // 
            // FrmInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 666);
            this.Controls.Add(this.gbInputMonitor);
            this.Controls.Add(this.gbInput);
            this.Controls.Add(this.gbInputDetail);
            this.Name = "FrmInput";
            this.Text = "Input";
            this.Load += new System.EventHandler(this.FrmInput_Load);
            this.gbInputMonitor.ResumeLayout(false);
            this.gbInputMonitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInputMonitors)).EndInit();
            this.gbInput.ResumeLayout(false);
            this.gbInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInputs)).EndInit();
            this.gbInputDetail.ResumeLayout(false);
            this.gbInputDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInputDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbInputMonitor;
        private System.Windows.Forms.DataGridView dgvInputMonitors;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtInputMonitorId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbIMController;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtIMSerial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtIMMakeId;
        private System.Windows.Forms.Button btnIMNew;
        private System.Windows.Forms.Button btnIMSave;
        private System.Windows.Forms.Button btnIMDelete;
        private System.Windows.Forms.GroupBox gbInput;
        private System.Windows.Forms.DataGridView dgvInputs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtInputId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtInputName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNoOfBits;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDebounceTimer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtA2DLimits;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbDefaultState;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbSupervisionType;
        private System.Windows.Forms.Button btnInputNew;
        private System.Windows.Forms.Button btnInputSave;
        private System.Windows.Forms.Button btnInputDelete;
        private System.Windows.Forms.GroupBox gbInputDetail;
        private System.Windows.Forms.DataGridView dgvInputDetails;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBitNo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbBitController;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbBitInputMonitor;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMonitorBitNo;
        private System.Windows.Forms.Button btnBitAdd;
        private System.Windows.Forms.Button btnBitSave;
        private System.Windows.Forms.Button btnBitDelete;
    }
}
