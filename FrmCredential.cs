/*
 * Lists door credentials from the database in a read-only grid and shows the selected credential's
 * details. The Assigned/Unassigned radio choice sets which of two SQL queries fills the grid
 * through the shared CSWorker. Load calls init first, and then the radio change binds the grid.
 * Each change of selection looks the credential up by its grid id, fills the detail controls, and
 * then separately tries the employee lookup. The export button copies whatever the grid currently
 * holds into a new Excel workbook. Three small field-only classes are declared beside the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;



namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder with public fields and no behavior; Lastupdated stays at DateTime.MinValue
    /// until something sets it.
    /// </summary>
    class AccessGroup
    {
        public string Name;                //owner of the Access group
        public int AccessGroupId;         // the ID assigned to the group by software
        public DateTime Lastupdated;
    }
    /// <summary>
    /// Two-field holder pairing a numeric region id with its display name.
    /// </summary>
    class Region
    {
        public int RegionId;
        public string Name;
    }
    /// <summary>
    /// Field holder in which the three ids are ints and SerialNumber is kept as text.
    /// </summary>
    class InputMonitor
    {
        public int ControllerID;
        public int InputMonitorID;
        public int InputMonitorMakeID;
        public string SerialNumber;
    }
    /// <summary>
    /// Read-only screen listing credentials, either assigned to an employee or unassigned, with the
    /// selected row's details shown in disabled or read-only controls.
    /// </summary>
    public class FrmCredential : System.Windows.Forms.Form
    {
        /// <summary>
        /// One CSWorker instance serves every query and lookup on this form; Load calls init on it
        /// before any query runs.
        /// </summary>
        private CSWorker cswCredential = new CSWorker();
        /// <summary>
        /// Starts as an empty list and is replaced in Load by the result of getCredentials(true).
        /// </summary>
        private ArrayList credentialList = new ArrayList();
        private ArrayList credential = new ArrayList();
        private ArrayList employeeList = new ArrayList();
        private ArrayList employee = new ArrayList();
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DataGridView dgvCredentialList;
        private GroupBox groupCredentialDetails;
        private CheckBox cbCredentialPinexempt;
        private CheckBox cbCredentialPinCommands;
        private Label label14;
        private Label label17;
        private Label label16;
        private CheckBox cbCredentialPassbackExempt;
        private Label label19;
        private Label label15;
        private CheckBox cbCredentialExtendedeAccess;
        private Label label22;
        private TextBox txtCredentialCardNo;
        private TextBox txtCredentialPin;
        private Label label13;
        private TextBox txtCredentialEscortId;
        private TextBox txtCredentialId;
        private CheckBox cbCredentialDelete;
        private GroupBox groupEmployee;
        private DateTimePicker dtpLeavingDate;
        private DateTimePicker dtpJoingDate;
        private TextBox txtName;
        private TextBox txtEmployeeId;
        private TextBox txtEmployeeCode;
        private TextBox txtDepartmentId;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Button btnExport2Exel;


        private TextBox txtCredentialType;
        private TextBox txtCardSet;
        private GroupBox groupSelect;
        private RadioButton rbAssigned;
        private RadioButton rbUnAssigned;
        public FrmCredential()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on a finalizer path, and then the designer components are not
            // touched, only the base class is disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.groupSelect = new System.Windows.Forms.GroupBox();
            this.rbUnAssigned = new System.Windows.Forms.RadioButton();
            this.rbAssigned = new System.Windows.Forms.RadioButton();
            this.btnExport2Exel = new System.Windows.Forms.Button();
            this.groupEmployee = new System.Windows.Forms.GroupBox();
            this.dtpLeavingDate = new System.Windows.Forms.DateTimePicker();
            this.dtpJoingDate = new System.Windows.Forms.DateTimePicker();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtEmployeeId = new System.Windows.Forms.TextBox();
            this.txtEmployeeCode = new System.Windows.Forms.TextBox();
            this.txtDepartmentId = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupCredentialDetails = new System.Windows.Forms.GroupBox();
            this.txtCredentialType = new System.Windows.Forms.TextBox();
            this.txtCardSet = new System.Windows.Forms.TextBox();
            this.cbCredentialPinexempt = new System.Windows.Forms.CheckBox();
            this.cbCredentialPinCommands = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbCredentialPassbackExempt = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbCredentialExtendedeAccess = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCredentialCardNo = new System.Windows.Forms.TextBox();
            this.txtCredentialPin = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCredentialEscortId = new System.Windows.Forms.TextBox();
            this.txtCredentialId = new System.Windows.Forms.TextBox();
            this.cbCredentialDelete = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvCredentialList = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.groupSelect.SuspendLayout();
            this.groupEmployee.SuspendLayout();
            this.groupCredentialDetails.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCredentialList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupSelect);
            this.groupBox1.Controls.Add(this.btnExport2Exel);
            this.groupBox1.Controls.Add(this.groupEmployee);
            this.groupBox1.Controls.Add(this.groupCredentialDetails);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(979, 637);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Credential";
            // 
            // groupSelect
            // 
            this.groupSelect.Controls.Add(this.rbUnAssigned);
            this.groupSelect.Controls.Add(this.rbAssigned);
            this.groupSelect.Location = new System.Drawing.Point(743, 19);
            this.groupSelect.Name = "groupSelect";
            this.groupSelect.Size = new System.Drawing.Size(132, 75);
            this.groupSelect.TabIndex = 32;
            this.groupSelect.TabStop = false;
            this.groupSelect.Text = "Select Credential Type";
            // 
            // rbUnAssigned
            // 
            this.rbUnAssigned.AutoSize = true;
            this.rbUnAssigned.Location = new System.Drawing.Point(6, 44);
            this.rbUnAssigned.Name = "rbUnAssigned";
            this.rbUnAssigned.Size = new System.Drawing.Size(81, 17);
            this.rbUnAssigned.TabIndex = 1;
            this.rbUnAssigned.TabStop = true;
            this.rbUnAssigned.Text = "Unassigned";
            this.rbUnAssigned.UseVisualStyleBackColor = true;
            // 
            // rbAssigned
            // 
            this.rbAssigned.AutoSize = true;
            this.rbAssigned.Location = new System.Drawing.Point(6, 21);
            this.rbAssigned.Name = "rbAssigned";
            this.rbAssigned.Size = new System.Drawing.Size(68, 17);
            this.rbAssigned.TabIndex = 0;
            this.rbAssigned.TabStop = true;
            this.rbAssigned.Text = "Assigned";
            this.rbAssigned.UseVisualStyleBackColor = true;
            this.rbAssigned.CheckedChanged += new System.EventHandler(this.check_changed);
            // 
            // btnExport2Exel
            // 
            this.btnExport2Exel.Location = new System.Drawing.Point(873, 171);
            this.btnExport2Exel.Name = "btnExport2Exel";
            this.btnExport2Exel.Size = new System.Drawing.Size(100, 30);
            this.btnExport2Exel.TabIndex = 0;
            this.btnExport2Exel.Text = "Export to Excel";
            this.btnExport2Exel.UseVisualStyleBackColor = true;
            this.btnExport2Exel.Click += new System.EventHandler(this.btnExport2Exel_Click);
            // 
            // groupEmployee
            // 
            this.groupEmployee.Controls.Add(this.dtpLeavingDate);
            this.groupEmployee.Controls.Add(this.dtpJoingDate);
            this.groupEmployee.Controls.Add(this.txtName);
            this.groupEmployee.Controls.Add(this.txtEmployeeId);
            this.groupEmployee.Controls.Add(this.txtEmployeeCode);
            this.groupEmployee.Controls.Add(this.txtDepartmentId);
            this.groupEmployee.Controls.Add(this.label7);
            this.groupEmployee.Controls.Add(this.label6);
            this.groupEmployee.Controls.Add(this.label5);
            this.groupEmployee.Controls.Add(this.label4);
            this.groupEmployee.Controls.Add(this.label3);
            this.groupEmployee.Controls.Add(this.label2);
            this.groupEmployee.Location = new System.Drawing.Point(492, 19);
            this.groupEmployee.Name = "groupEmployee";
            this.groupEmployee.Size = new System.Drawing.Size(245, 182);
            this.groupEmployee.TabIndex = 30;
            this.groupEmployee.TabStop = false;
            this.groupEmployee.Text = "Employee Information";
            // 
            // dtpLeavingDate
            // 
            this.dtpLeavingDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpLeavingDate.Enabled = false;
            this.dtpLeavingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLeavingDate.Location = new System.Drawing.Point(107, 148);
            this.dtpLeavingDate.Name = "dtpLeavingDate";
            this.dtpLeavingDate.Size = new System.Drawing.Size(130, 20);
            this.dtpLeavingDate.TabIndex = 25;
            // 
            // dtpJoingDate
            // 
            this.dtpJoingDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpJoingDate.Enabled = false;
            this.dtpJoingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpJoingDate.Location = new System.Drawing.Point(107, 123);
            this.dtpJoingDate.Name = "dtpJoingDate";
            this.dtpJoingDate.Size = new System.Drawing.Size(130, 20);
            this.dtpJoingDate.TabIndex = 24;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(107, 44);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(130, 20);
            this.txtName.TabIndex = 18;
            // 
            // txtEmployeeId
            // 
            this.txtEmployeeId.Location = new System.Drawing.Point(107, 18);
            this.txtEmployeeId.Name = "txtEmployeeId";
            this.txtEmployeeId.ReadOnly = true;
            this.txtEmployeeId.Size = new System.Drawing.Size(130, 20);
            this.txtEmployeeId.TabIndex = 15;
            // 
            // txtEmployeeCode
            // 
            this.txtEmployeeCode.Location = new System.Drawing.Point(107, 97);
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.ReadOnly = true;
            this.txtEmployeeCode.Size = new System.Drawing.Size(130, 20);
            this.txtEmployeeCode.TabIndex = 14;
            // 
            // txtDepartmentId
            // 
            this.txtDepartmentId.Location = new System.Drawing.Point(107, 71);
            this.txtDepartmentId.Name = "txtDepartmentId";
            this.txtDepartmentId.ReadOnly = true;
            this.txtDepartmentId.Size = new System.Drawing.Size(130, 20);
            this.txtDepartmentId.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Valid Upto";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Joining Date";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Employee Id";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Employee Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Department Id";
            // 
            // groupCredentialDetails
            // 
            this.groupCredentialDetails.Controls.Add(this.txtCredentialType);
            this.groupCredentialDetails.Controls.Add(this.txtCardSet);
            this.groupCredentialDetails.Controls.Add(this.cbCredentialPinexempt);
            this.groupCredentialDetails.Controls.Add(this.cbCredentialPinCommands);
            this.groupCredentialDetails.Controls.Add(this.label14);
            this.groupCredentialDetails.Controls.Add(this.label17);
            this.groupCredentialDetails.Controls.Add(this.label16);
            this.groupCredentialDetails.Controls.Add(this.cbCredentialPassbackExempt);
            this.groupCredentialDetails.Controls.Add(this.label19);
            this.groupCredentialDetails.Controls.Add(this.label15);
            this.groupCredentialDetails.Controls.Add(this.cbCredentialExtendedeAccess);
            this.groupCredentialDetails.Controls.Add(this.label22);
            this.groupCredentialDetails.Controls.Add(this.txtCredentialCardNo);
            this.groupCredentialDetails.Controls.Add(this.txtCredentialPin);
            this.groupCredentialDetails.Controls.Add(this.label13);
            this.groupCredentialDetails.Controls.Add(this.txtCredentialEscortId);
            this.groupCredentialDetails.Controls.Add(this.txtCredentialId);
            this.groupCredentialDetails.Controls.Add(this.cbCredentialDelete);
            this.groupCredentialDetails.Location = new System.Drawing.Point(6, 19);
            this.groupCredentialDetails.Name = "groupCredentialDetails";
            this.groupCredentialDetails.Size = new System.Drawing.Size(480, 182);
            this.groupCredentialDetails.TabIndex = 29;
            this.groupCredentialDetails.TabStop = false;
            this.groupCredentialDetails.Text = "Details";
            // 
            // txtCredentialType
            // 
            this.txtCredentialType.Location = new System.Drawing.Point(113, 97);
            this.txtCredentialType.Name = "txtCredentialType";
            this.txtCredentialType.ReadOnly = true;
            this.txtCredentialType.Size = new System.Drawing.Size(121, 20);
            this.txtCredentialType.TabIndex = 28;
            // 
            // txtCardSet
            // 
            this.txtCardSet.Location = new System.Drawing.Point(113, 44);
            this.txtCardSet.Name = "txtCardSet";
            this.txtCardSet.ReadOnly = true;
            this.txtCardSet.Size = new System.Drawing.Size(121, 20);
            this.txtCardSet.TabIndex = 27;
            // 
            // cbCredentialPinexempt
            // 
            this.cbCredentialPinexempt.AutoSize = true;
            this.cbCredentialPinexempt.Enabled = false;
            this.cbCredentialPinexempt.Location = new System.Drawing.Point(360, 71);
            this.cbCredentialPinexempt.Name = "cbCredentialPinexempt";
            this.cbCredentialPinexempt.Size = new System.Drawing.Size(75, 17);
            this.cbCredentialPinexempt.TabIndex = 26;
            this.cbCredentialPinexempt.Text = "Pinexempt";
            this.cbCredentialPinexempt.UseVisualStyleBackColor = true;
            // 
            // cbCredentialPinCommands
            // 
            this.cbCredentialPinCommands.AutoSize = true;
            this.cbCredentialPinCommands.Enabled = false;
            this.cbCredentialPinCommands.Location = new System.Drawing.Point(245, 71);
            this.cbCredentialPinCommands.Name = "cbCredentialPinCommands";
            this.cbCredentialPinCommands.Size = new System.Drawing.Size(92, 17);
            this.cbCredentialPinCommands.TabIndex = 25;
            this.cbCredentialPinCommands.Text = "Pincommands";
            this.cbCredentialPinCommands.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Card Set ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(242, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Disable";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Credential Type";
            // 
            // cbCredentialPassbackExempt
            // 
            this.cbCredentialPassbackExempt.AutoSize = true;
            this.cbCredentialPassbackExempt.Enabled = false;
            this.cbCredentialPassbackExempt.Location = new System.Drawing.Point(360, 48);
            this.cbCredentialPassbackExempt.Name = "cbCredentialPassbackExempt";
            this.cbCredentialPassbackExempt.Size = new System.Drawing.Size(111, 17);
            this.cbCredentialPassbackExempt.TabIndex = 24;
            this.cbCredentialPassbackExempt.Text = "Passback Exempt";
            this.cbCredentialPassbackExempt.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 13);
            this.label19.TabIndex = 6;
            this.label19.Text = "Escort Id";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Credential Id";
            // 
            // cbCredentialExtendedeAccess
            // 
            this.cbCredentialExtendedeAccess.AutoSize = true;
            this.cbCredentialExtendedeAccess.Enabled = false;
            this.cbCredentialExtendedeAccess.Location = new System.Drawing.Point(245, 48);
            this.cbCredentialExtendedeAccess.Name = "cbCredentialExtendedeAccess";
            this.cbCredentialExtendedeAccess.Size = new System.Drawing.Size(109, 17);
            this.cbCredentialExtendedeAccess.TabIndex = 23;
            this.cbCredentialExtendedeAccess.Text = "Exrended Access";
            this.cbCredentialExtendedeAccess.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 124);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 13);
            this.label22.TabIndex = 9;
            this.label22.Text = "Pin";
            // 
            // txtCredentialCardNo
            // 
            this.txtCredentialCardNo.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtCredentialCardNo.Location = new System.Drawing.Point(113, 18);
            this.txtCredentialCardNo.Name = "txtCredentialCardNo";
            this.txtCredentialCardNo.ReadOnly = true;
            this.txtCredentialCardNo.Size = new System.Drawing.Size(121, 20);
            this.txtCredentialCardNo.TabIndex = 0;
            // 
            // txtCredentialPin
            // 
            this.txtCredentialPin.Location = new System.Drawing.Point(113, 123);
            this.txtCredentialPin.Name = "txtCredentialPin";
            this.txtCredentialPin.ReadOnly = true;
            this.txtCredentialPin.Size = new System.Drawing.Size(121, 20);
            this.txtCredentialPin.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Card No.";
            // 
            // txtCredentialEscortId
            // 
            this.txtCredentialEscortId.Location = new System.Drawing.Point(113, 149);
            this.txtCredentialEscortId.Name = "txtCredentialEscortId";
            this.txtCredentialEscortId.ReadOnly = true;
            this.txtCredentialEscortId.Size = new System.Drawing.Size(121, 20);
            this.txtCredentialEscortId.TabIndex = 19;
            // 
            // txtCredentialId
            // 
            this.txtCredentialId.Location = new System.Drawing.Point(113, 71);
            this.txtCredentialId.Name = "txtCredentialId";
            this.txtCredentialId.ReadOnly = true;
            this.txtCredentialId.Size = new System.Drawing.Size(121, 20);
            this.txtCredentialId.TabIndex = 15;
            // 
            // cbCredentialDelete
            // 
            this.cbCredentialDelete.AutoSize = true;
            this.cbCredentialDelete.Enabled = false;
            this.cbCredentialDelete.Location = new System.Drawing.Point(290, 21);
            this.cbCredentialDelete.Name = "cbCredentialDelete";
            this.cbCredentialDelete.Size = new System.Drawing.Size(15, 14);
            this.cbCredentialDelete.TabIndex = 17;
            this.cbCredentialDelete.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvCredentialList);
            this.groupBox2.Location = new System.Drawing.Point(6, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(967, 424);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Credential List";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // dgvCredentialList
            // 
            this.dgvCredentialList.AllowUserToAddRows = false;
            this.dgvCredentialList.AllowUserToDeleteRows = false;
            this.dgvCredentialList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCredentialList.Location = new System.Drawing.Point(7, 20);
            this.dgvCredentialList.MultiSelect = false;
            this.dgvCredentialList.Name = "dgvCredentialList";
            this.dgvCredentialList.ReadOnly = true;
            this.dgvCredentialList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCredentialList.Size = new System.Drawing.Size(954, 398);
            this.dgvCredentialList.TabIndex = 0;
            this.dgvCredentialList.SelectionChanged += new System.EventHandler(this.dgvCredentialList_SelectionChanged);
            // 
            // FrmCredential
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmCredential";
            this.Text = "Credential List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCredential_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupSelect.ResumeLayout(false);
            this.groupSelect.PerformLayout();
            this.groupEmployee.ResumeLayout(false);
            this.groupEmployee.PerformLayout();
            this.groupCredentialDetails.ResumeLayout(false);
            this.groupCredentialDetails.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCredentialList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void FrmCredential_Load(object sender, System.EventArgs e)
        {
            // Runs before the radio button is set, because setting rbAssigned.Checked raises
            // check_changed, which already queries through cswCredential.
            cswCredential.init();
            // Only rbAssigned has a CheckedChanged handler, so changing its state here raises
            // check_changed and fills the grid with assigned rows.
            rbAssigned.Checked = true;
            // The grid is bound by FillDataQ from SQL, not from this list or the employee list
            // below.
            credentialList = cswCredential.getCredentials(true);
            employeeList = cswCredential.getEmployees(true);
            // Inner joins drop any credential whose employee or department row is missing, so a
            // row needs matches in credential, employee and department. Dot is placed between the
            // sptodb prefix and each table name.
            cswCredential.FillDataQ(dgvCredentialList, "SELECT c.credentialid,c.employeeid,e.name,d.name AS department,c.lastupdated, c.cardnumber,c.pin,c.cardsetid,c.escortid,c.credentialtypeid, c.deleted,c.passbackexempt,c.extendedaccess,c.pincommands,c.pinexempt FROM credential AS c JOIN sptodb" + cswCredential.Dot + "employee AS e ON e.employeeid=c.employeeid JOIN sptodb" + cswCredential.Dot + "department AS d ON e.departmentid=d.departmentid WHERE c.employeeid !=0");

        }

        /// <summary>
        /// Wired only to rbAssigned. Choosing either button changes rbAssigned.Checked, so this one
        /// handler covers both choices.
        /// </summary>
        private void check_changed(object sender, EventArgs e)
        {
            // The two queries return different column sets, so the previous result is detached
            // before refilling.
            dgvCredentialList.DataSource = null;
            if (rbAssigned.Checked)
            {
                // Same join as in Load, so assigned rows carry employeeid, name and department
                // columns, and the selection handler reads employeeid from them.
                cswCredential.FillDataQ(dgvCredentialList, "SELECT c.credentialid,c.employeeid,e.name,d.name AS department,c.lastupdated, c.cardnumber,c.pin,c.cardsetid,c.escortid,c.credentialtypeid, c.deleted,c.passbackexempt,c.extendedaccess,c.pincommands,c.pinexempt FROM credential AS c JOIN sptodb" + cswCredential.Dot + "employee AS e ON e.employeeid=c.employeeid JOIN sptodb" + cswCredential.Dot + "department AS d ON e.departmentid=d.departmentid WHERE c.employeeid !=0");
                // Moves the selector back beside the employee group when that group is shown
                // again.
                groupSelect.Location = new System.Drawing.Point(743, 19);
                groupEmployee.Visible = true;
            }
            else
            {
                // Rows with employeeid 0 and credentialid 0 are left out. This result has no
                // employeeid column, so the employee lookup on selection fails and is ignored.
                cswCredential.FillDataQ(dgvCredentialList, "SELECT c.credentialid,c.lastupdated, c.cardnumber,c.pin,c.cardsetid,c.escortid,c.credentialtypeid, c.deleted,c.passbackexempt,c.extendedaccess,c.pincommands,c.pinexempt FROM credential AS c WHERE c.employeeid =0 AND c.credentialid !=0");
                // Takes the x position of the hidden employee group, so no gap is left.
                groupSelect.Location = new System.Drawing.Point(492, 19);
                groupEmployee.Visible = false;
            }

        }

        private void dgvCredentialList_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1. It is 0 when the selection is cleared,
            // for example while the grid is rebound. The employee fields keep their values here.
            if (dgvCredentialList.SelectedRows.Count != 1)
            {
                resetCredential();
                return;
            }
           
            try
            {
                // Throws if the credentialid cell is DBNull or not a non-negative integer. That
                // error, and any from getCredential, is shown in a message box.
                loadCredential(cswCredential.getCredential(uint.Parse(dgvCredentialList.SelectedRows[0].Cells["credentialid"].Value.ToString())));
                // Its own try, so a failed employee lookup still leaves the credential details
                // shown. For unassigned rows the Employeeid column is missing and always lands in
                // the empty catch.
                try
                {
                    // When this lookup fails, the employee text boxes and date pickers keep the
                    // values of the last row that loaded successfully.
                    loadEmployee(cswCredential.getEmployee(int.Parse(dgvCredentialList.SelectedRows[0].Cells["Employeeid"].Value.ToString())));
                }
                catch { }
            }
            catch (Exception ex)
            {
                // Only the message text is shown. Controls already set before the failure keep
                // their new values, and the rest keep the previous row's.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Flags are numeric: 0 clears a check box and any other value, such as 1 or 2, sets it.
        /// </summary>
        private void loadCredential(Credential credential)
        {
            // A null credential throws here, and that exception reaches the outer catch in the
            // selection handler as a message box.
            txtCredentialEscortId.Text = credential.EscortId.ToString();
            txtCredentialId.Text = credential.CredentialId.ToString();
            txtCredentialPin.Text = credential.Pin.ToString();
            txtCredentialCardNo.Text = credential.CardNumber.ToString();
            txtCardSet.Text = credential.CardSetId.ToString();
            txtCredentialType.Text = credential.CredentialTypeId.ToString();

            // Example: Deleted 2 checks the box; only an exact 0 leaves it clear.
            if (credential.Deleted == 0)
            {
                cbCredentialDelete.Checked = false;
            }
            else
            {
                cbCredentialDelete.Checked = true;
            }
            if (credential.ExtendedAccess == 0)
            {
                cbCredentialExtendedeAccess.Checked = false;
            }
            else
            {
                cbCredentialExtendedeAccess.Checked = true;
            }

            if (credential.PassBackExempt == 0)
            {
                cbCredentialPassbackExempt.Checked = false;
            }
            else
            {
                cbCredentialPassbackExempt.Checked = true;
            }
            if (credential.PinCommands == 0)
            {
                cbCredentialPinCommands.Checked = false;
            }
            else
            {
                cbCredentialPinCommands.Checked = true;
            }
            if (credential.PinExempt == 0)
            {
                cbCredentialPinexempt.Checked = false;
            }
            else
            {
                cbCredentialPinexempt.Checked = true;
            }

        }

        /// <summary>
        /// Returns the credential group to the state the designer gives it, with blank text boxes
        /// and clear check boxes.
        /// </summary>
        private void resetCredential()
        {

            txtCredentialEscortId.Text = "";
            txtCredentialId.Text = "";
            txtCredentialPin.Text = "";
            txtCredentialCardNo.Text = "";
            txtCardSet.Text = "";
            txtCredentialType.Text = "";

            cbCredentialDelete.Checked = false;              
            cbCredentialExtendedeAccess.Checked = false;
            cbCredentialPassbackExempt.Checked = false;
            cbCredentialPinCommands.Checked = false;
            cbCredentialPinexempt.Checked = false;

        }

        /// <summary>
        /// Blanks the four employee text boxes. The two date pickers are not changed, so they keep
        /// the last dates shown.
        /// </summary>
        public void resetEmployee()
        {
            txtDepartmentId.Text = "";
            txtEmployeeCode.Text = "";
            txtEmployeeId.Text = "";
            txtName.Text = "";
        } 

        private void loadEmployee(Employee remployee)
        {
           
            // A null employee throws here, and the caller's empty catch swallows it, leaving the
            // remaining employee fields unchanged.
            txtDepartmentId.Text = remployee.DepartmentId.ToString();
            // EmployeeCode and Name may be null; they are shown as empty text.
            if (remployee.EmployeeCode != null)
            {
                txtEmployeeCode.Text = remployee.EmployeeCode;
            }
            else
            {
                txtEmployeeCode.Text = "";
            }
            txtEmployeeId.Text = remployee.EmployeeId.ToString();
            // Written in the pickers' own dd-MMM-yyyy format, which is the text they parse.
            dtpJoingDate.Text = remployee.JoiningDate.ToString("dd-MMM-yyyy");
            // LeavingDate is shown in the picker labelled Valid Upto.
            dtpLeavingDate.Text = remployee.LeavingDate.ToString("dd-MMM-yyyy");
            if (remployee.Name != null)
            {
                txtName.Text = remployee.Name;
            }
            else 
            {
                txtName.Text = "";           
            }
           
        }      

        /// <summary>
        /// Writes the grid's current rows to a new workbook. Excel indexes from 1 and row 1 holds
        /// headers, so grid cell [0,0] goes to sheet cell [2,1].
        /// </summary>
        private void btnExport2Exel_Click(object sender, System.EventArgs e)
        {
            // Starting Excel through COM and adding the workbook come before the try, so a failure
            // there is not caught in this method.
            Excel.Application excel = new Excel.Application();
                // Kept hidden while cells are written one by one. It is shown only if the whole
                // fill finishes without an exception.
                excel.Visible = false;
                Excel.Workbook workbook = excel.Workbooks.Add(true);
                // The cast is needed because ActiveSheet is typed as object; this sheet is the one
                // that receives the grid.
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.ActiveSheet;

            try
            {
                // Example: with three grid columns the headers go to sheet cells [1,1], [1,2] and
                // [1,3].
                for (int i = 0; i < this.dgvCredentialList.Columns.Count; i++)
                {
                    worksheet.Cells[1, i + 1] = this.dgvCredentialList.Columns[i].HeaderText;
                }

                // AllowUserToAddRows is false, so there is no placeholder new row at the end, and
                // every counted row holds data.
                for (int rows = 0; rows < this.dgvCredentialList.Rows.Count; rows++)
                {
                    DataGridViewRow row = this.dgvCredentialList.Rows[rows];

                    // Example: grid row 4, column 2 is written to sheet cell [6,3], an offset of 2
                    // rows and 1 column.
                    for (int colm = 0; colm < row.Cells.Count; colm++)
                    {
                        DataGridViewCell cell = row.Cells[colm];
                        // A failing cell shows a message and the loop goes on with the next cell,
                        // so one bad column can raise many boxes.
                        try
                        {
                            // Values are written as text, and null becomes an empty string.
                            worksheet.Cells[rows + 2, colm + 1] = cell.Value == null ? "" : cell.Value.ToString();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }

                // Reached only when the header and row loops finish. A failure outside the
                // per-cell catch skips this line, and Excel stays hidden.
                excel.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

            // Set even after a failure, so Excel stays open under the user's control once this
            // method's references go away.
            excel.UserControl = true;

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribed to groupBox2.Enter in InitializeComponent, so removing this method also
        /// requires removing that subscription.
        /// </summary>
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
    }

       
}
