/*
 * Manages employees and their access credentials in a Windows Forms window, with every database
 * call going through the cswEmployee helper. Selecting an employee loads it into the detail fields
 * and refills the access-group, visitor-area and credential grids, all of which parse the id in
 * txtEmployeeId. The credential, access-group and area panels each move from New or Edit to Add,
 * Save or Cancel by toggling Enabled states. validEmployee and validCredential copy fields into
 * the shared employee and credential objects before storage. Bulk import writes the employee list
 * to an Excel file, lets the user type rows below it, then adds each row and colors it by outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Text.RegularExpressions;

namespace Soltator.CentralStation
{
    /// <summary>
    /// Window class; every handler below shares the fields declared after InitializeComponent,
    /// chiefly the current employee and credential objects and the single cswEmployee helper.
    /// </summary>
    public class frmEmployee : System.Windows.Forms.Form
    {
        #region Initialization

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupEmployee;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtEmployeeId;
        private System.Windows.Forms.TextBox txtEmployeeCode;
        private System.Windows.Forms.Button btnAccessGroupSave;
        private System.Windows.Forms.Button btnAccessGroupReshresh;
        private System.Windows.Forms.GroupBox groupAccessGroups;
        /// <summary>
        /// After btnAccessGroupEdit_Click the grid's column 0 is the chkAmI checkbox, column 1 the
        /// access group id and column 2 its name; the edit and save handlers index cells by those
        /// positions.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvEmployeeAcessGroup;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtCredentialPin;
        private System.Windows.Forms.TextBox txtCredentialEscortId;
        /// <summary>
        /// Labelled Disable on screen; validCredential stores it as Deleted 1 when checked and 0
        /// when not, and loadCredential checks it for any non-zero Deleted.
        /// </summary>
        private System.Windows.Forms.CheckBox cbCredentialDelete;
        private System.Windows.Forms.ComboBox cmbCredentialType;
        private System.Windows.Forms.TextBox txtCredentialId;
        private System.Windows.Forms.TextBox txtCredentialCardNo;
        private System.Windows.Forms.GroupBox groupCredentialDetails;
        private System.Windows.Forms.CheckBox cbCredentialPinexempt;
        private System.Windows.Forms.CheckBox cbCredentialPinCommands;
        private System.Windows.Forms.CheckBox cbCredentialPassbackExempt;
        private System.Windows.Forms.CheckBox cbCredentialExtendedeAccess;
        /// <summary>
        /// MultiSelect is off in the designer, so SelectedRows.Count is 0 or 1 and the selection
        /// handler loads at most one employee.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvEmployeeList;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DataGridView dgvCredentialList;
        private System.Windows.Forms.DateTimePicker dtpLeavingDate;
        private System.Windows.Forms.DateTimePicker dtpJoingDate;
        private System.Windows.Forms.ComboBox cmbCardSet;
        private System.Windows.Forms.Button btnCredentialCancel;
        private System.Windows.Forms.Button btnCredentialSave;
        private System.Windows.Forms.Button btnCredentialAdd;
        private System.Windows.Forms.Button btnCredentialEdit;
        private System.Windows.Forms.Button btnCredentialRefresh;
        private System.Windows.Forms.Button btnCredentialNew;
        private System.Windows.Forms.Button btnAccessGroupEdit;
        private System.Windows.Forms.Button btnSetDefaultValues;
        private System.Windows.Forms.Label lblCardNo;
        private System.Windows.Forms.Label lblEmployeeId; 
        private System.Windows.Forms.Label lblCredentialId;
        private System.Windows.Forms.Label lblEscortId;
        /// <summary>
        /// Starts checked and disabled in InitializeComponent; while checked, validCredential
        /// forces CardSetId to 0 and skips reading cmbCardSet.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNoFormat;
        /// <summary>
        /// Read-only; filled from a loaded credential or by the &lt;&lt; button, and
        /// validCredential accepts only 26, 32 or 35 here.
        /// </summary>
        private System.Windows.Forms.TextBox txtNoOfBits;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnRefreshEmployee;
        private System.Windows.Forms.Button btnEmployeeNew;
        private System.Windows.Forms.Button btnEmoloyeeAdd;
        private System.Windows.Forms.ComboBox cmbDepartment;        
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEmployeeCancel;
        private System.Windows.Forms.Button btnCreateExcelSheet;
        private System.Windows.Forms.Button AddExcelSheet;
        private System.Windows.Forms.DataGridView dgvUnassignedCredentials;
        private System.Windows.Forms.Button btnSend2Text;
        private System.Windows.Forms.GroupBox groupUnassigned;
        private System.Windows.Forms.Button btnRefreshUnassignedCard;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Column 0 is the hidden checkbox column; after btnEmployeeAreaEdit_Click loads the area
        /// table, column 1 is Name and column 2 AreaId, which the area handlers rely on.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvEmployeeArea;
        private System.Windows.Forms.Button btnEmployeeAreaEdit;
        private System.Windows.Forms.Button btnEmployeeAreaSave;
        private System.Windows.Forms.Button btnEmployeeAreaRefresh;
        /// <summary>
        /// Checkbox column of dgvEmployeeArea; its TrueValue and FalseValue are the strings true
        /// and false, which bool.Parse in btnEmployeeAreaSave_Click accepts.
        /// </summary>
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private Button btnClearUnknownCards;
        /// <summary>
        /// Checkbox column of dgvEmployeeAcessGroup, hidden at load and shown only between Edit and
        /// Save; its string values and the bool values the handlers assign both parse with
        /// bool.Parse, which ignores case.
        /// </summary>
        private DataGridViewCheckBoxColumn chkAmI;

        /// <summary>
        /// Releases the designer component container when disposing managed resources, then lets
        /// the base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, layout and event wiring, with layout suspended until all
        /// properties are set. groupEmployee starts disabled, as do the credential Add, Save and
        /// Cancel buttons, so the form opens in a view-only state.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvEmployeeArea = new System.Windows.Forms.DataGridView();
            this.btnEmployeeAreaRefresh = new System.Windows.Forms.Button();
            this.btnEmployeeCancel = new System.Windows.Forms.Button();
            this.btnEmployeeNew = new System.Windows.Forms.Button();
            this.btnRefreshEmployee = new System.Windows.Forms.Button();
            this.btnEmoloyeeAdd = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnClearUnknownCards = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCredentialCancel = new System.Windows.Forms.Button();
            this.btnCredentialSave = new System.Windows.Forms.Button();
            this.btnCredentialAdd = new System.Windows.Forms.Button();
            this.btnCredentialEdit = new System.Windows.Forms.Button();
            this.btnCredentialRefresh = new System.Windows.Forms.Button();
            this.btnCredentialNew = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dgvCredentialList = new System.Windows.Forms.DataGridView();
            this.groupCredentialDetails = new System.Windows.Forms.GroupBox();
            this.btnRefreshUnassignedCard = new System.Windows.Forms.Button();
            this.groupUnassigned = new System.Windows.Forms.GroupBox();
            this.dgvUnassignedCredentials = new System.Windows.Forms.DataGridView();
            this.btnSend2Text = new System.Windows.Forms.Button();
            this.txtNoOfBits = new System.Windows.Forms.TextBox();
            this.btnSetDefaultValues = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.chkNoFormat = new System.Windows.Forms.CheckBox();
            this.lblEscortId = new System.Windows.Forms.Label();
            this.lblEmployeeId = new System.Windows.Forms.Label();
            this.lblCredentialId = new System.Windows.Forms.Label();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.cmbCardSet = new System.Windows.Forms.ComboBox();
            this.cbCredentialPinexempt = new System.Windows.Forms.CheckBox();
            this.cbCredentialPinCommands = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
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
            this.cmbCredentialType = new System.Windows.Forms.ComboBox();
            this.cbCredentialDelete = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnAccessGroupEdit = new System.Windows.Forms.Button();
            this.btnEmployeeAreaEdit = new System.Windows.Forms.Button();
            this.btnAccessGroupSave = new System.Windows.Forms.Button();
            this.groupAccessGroups = new System.Windows.Forms.GroupBox();
            this.dgvEmployeeAcessGroup = new System.Windows.Forms.DataGridView();
            this.chkAmI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnEmployeeAreaSave = new System.Windows.Forms.Button();
            this.btnAccessGroupReshresh = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvEmployeeList = new System.Windows.Forms.DataGridView();
            this.groupEmployee = new System.Windows.Forms.GroupBox();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnCreateExcelSheet = new System.Windows.Forms.Button();
            this.AddExcelSheet = new System.Windows.Forms.Button();
            this.cmbDepartment = new System.Windows.Forms.ComboBox();
            this.dtpLeavingDate = new System.Windows.Forms.DateTimePicker();
            this.dtpJoingDate = new System.Windows.Forms.DateTimePicker();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtEmployeeId = new System.Windows.Forms.TextBox();
            this.txtEmployeeCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeArea)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCredentialList)).BeginInit();
            this.groupCredentialDetails.SuspendLayout();
            this.groupUnassigned.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnassignedCredentials)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupAccessGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeAcessGroup)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeList)).BeginInit();
            this.groupEmployee.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btnEmployeeCancel);
            this.groupBox1.Controls.Add(this.btnEmployeeNew);
            this.groupBox1.Controls.Add(this.btnRefreshEmployee);
            this.groupBox1.Controls.Add(this.btnEmoloyeeAdd);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupEmployee);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(986, 637);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Employee Details";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvEmployeeArea);
            this.groupBox2.Controls.Add(this.btnEmployeeAreaRefresh);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(197, 243);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(137, 161);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Area allowed to enter Employee\'s Visitor";
            // 
            // dgvEmployeeArea
            // 
            this.dgvEmployeeArea.AllowUserToAddRows = false;
            this.dgvEmployeeArea.AllowUserToDeleteRows = false;
            this.dgvEmployeeArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployeeArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1});
            this.dgvEmployeeArea.Location = new System.Drawing.Point(8, 63);
            this.dgvEmployeeArea.Name = "dgvEmployeeArea";
            this.dgvEmployeeArea.RowHeadersVisible = false;
            this.dgvEmployeeArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployeeArea.Size = new System.Drawing.Size(123, 92);
            this.dgvEmployeeArea.TabIndex = 0;
            // 
            // btnEmployeeAreaRefresh
            // 
            this.btnEmployeeAreaRefresh.Location = new System.Drawing.Point(74, 34);
            this.btnEmployeeAreaRefresh.Name = "btnEmployeeAreaRefresh";
            this.btnEmployeeAreaRefresh.Size = new System.Drawing.Size(57, 23);
            this.btnEmployeeAreaRefresh.TabIndex = 0;
            this.btnEmployeeAreaRefresh.Text = "Refresh";
            this.btnEmployeeAreaRefresh.UseVisualStyleBackColor = true;
            this.btnEmployeeAreaRefresh.Click += new System.EventHandler(this.btnEmployeeAreaRefresh_Click);
            // 
            // btnEmployeeCancel
            // 
            this.btnEmployeeCancel.Location = new System.Drawing.Point(140, 200);
            this.btnEmployeeCancel.Name = "btnEmployeeCancel";
            this.btnEmployeeCancel.Size = new System.Drawing.Size(66, 23);
            this.btnEmployeeCancel.TabIndex = 2;
            this.btnEmployeeCancel.Text = "Cancel";
            this.btnEmployeeCancel.UseVisualStyleBackColor = true;
            this.btnEmployeeCancel.Click += new System.EventHandler(this.btnEmployeeCancel_Click);
            // 
            // btnEmployeeNew
            // 
            this.btnEmployeeNew.Location = new System.Drawing.Point(6, 200);
            this.btnEmployeeNew.Name = "btnEmployeeNew";
            this.btnEmployeeNew.Size = new System.Drawing.Size(61, 23);
            this.btnEmployeeNew.TabIndex = 0;
            this.btnEmployeeNew.Text = "New";
            this.btnEmployeeNew.UseVisualStyleBackColor = true;
            this.btnEmployeeNew.Click += new System.EventHandler(this.btnEmployeeNew_Click);
            // 
            // btnRefreshEmployee
            // 
            this.btnRefreshEmployee.Location = new System.Drawing.Point(867, 417);
            this.btnRefreshEmployee.Name = "btnRefreshEmployee";
            this.btnRefreshEmployee.Size = new System.Drawing.Size(112, 23);
            this.btnRefreshEmployee.TabIndex = 6;
            this.btnRefreshEmployee.Text = "Refresh Employee";
            this.btnRefreshEmployee.UseVisualStyleBackColor = true;
            this.btnRefreshEmployee.Click += new System.EventHandler(this.btnRefreshEmployee_Click);
            // 
            // btnEmoloyeeAdd
            // 
            this.btnEmoloyeeAdd.Location = new System.Drawing.Point(73, 200);
            this.btnEmoloyeeAdd.Name = "btnEmoloyeeAdd";
            this.btnEmoloyeeAdd.Size = new System.Drawing.Size(61, 23);
            this.btnEmoloyeeAdd.TabIndex = 1;
            this.btnEmoloyeeAdd.Text = "Add";
            this.btnEmoloyeeAdd.UseVisualStyleBackColor = true;
            this.btnEmoloyeeAdd.Click += new System.EventHandler(this.btnEmoloyeeAdd_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnClearUnknownCards);
            this.groupBox4.Controls.Add(this.btnDelete);
            this.groupBox4.Controls.Add(this.btnCredentialCancel);
            this.groupBox4.Controls.Add(this.btnCredentialSave);
            this.groupBox4.Controls.Add(this.btnCredentialAdd);
            this.groupBox4.Controls.Add(this.btnCredentialEdit);
            this.groupBox4.Controls.Add(this.btnCredentialRefresh);
            this.groupBox4.Controls.Add(this.btnCredentialNew);
            this.groupBox4.Controls.Add(this.groupBox9);
            this.groupBox4.Controls.Add(this.groupCredentialDetails);
            this.groupBox4.Location = new System.Drawing.Point(344, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(635, 389);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Credential";
            // 
            // btnClearUnknownCards
            // 
            this.btnClearUnknownCards.Location = new System.Drawing.Point(454, 213);
            this.btnClearUnknownCards.Name = "btnClearUnknownCards";
            this.btnClearUnknownCards.Size = new System.Drawing.Size(169, 25);
            this.btnClearUnknownCards.TabIndex = 89;
            this.btnClearUnknownCards.Text = "Clear All Unknown Cards";
            this.btnClearUnknownCards.UseVisualStyleBackColor = true;
            this.btnClearUnknownCards.Click += new System.EventHandler(this.btnClearUnknownCards_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(325, 213);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(57, 26);
            this.btnDelete.TabIndex = 85;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCredentialCancel
            // 
            this.btnCredentialCancel.Enabled = false;
            this.btnCredentialCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredentialCancel.Location = new System.Drawing.Point(261, 214);
            this.btnCredentialCancel.Name = "btnCredentialCancel";
            this.btnCredentialCancel.Size = new System.Drawing.Size(58, 25);
            this.btnCredentialCancel.TabIndex = 3;
            this.btnCredentialCancel.Text = "Cancel";
            this.btnCredentialCancel.UseVisualStyleBackColor = true;
            this.btnCredentialCancel.Click += new System.EventHandler(this.btnCredentialCancel_Click);
            // 
            // btnCredentialSave
            // 
            this.btnCredentialSave.Enabled = false;
            this.btnCredentialSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredentialSave.Location = new System.Drawing.Point(197, 214);
            this.btnCredentialSave.Name = "btnCredentialSave";
            this.btnCredentialSave.Size = new System.Drawing.Size(58, 25);
            this.btnCredentialSave.TabIndex = 2;
            this.btnCredentialSave.Text = "Save";
            this.btnCredentialSave.UseVisualStyleBackColor = true;
            this.btnCredentialSave.Click += new System.EventHandler(this.btnCredentialSave_Click);
            // 
            // btnCredentialAdd
            // 
            this.btnCredentialAdd.Enabled = false;
            this.btnCredentialAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredentialAdd.Location = new System.Drawing.Point(70, 214);
            this.btnCredentialAdd.Name = "btnCredentialAdd";
            this.btnCredentialAdd.Size = new System.Drawing.Size(57, 25);
            this.btnCredentialAdd.TabIndex = 1;
            this.btnCredentialAdd.Text = "Add";
            this.btnCredentialAdd.UseVisualStyleBackColor = true;
            this.btnCredentialAdd.Click += new System.EventHandler(this.btnCredentialAdd_Click);
            // 
            // btnCredentialEdit
            // 
            this.btnCredentialEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredentialEdit.Location = new System.Drawing.Point(133, 214);
            this.btnCredentialEdit.Name = "btnCredentialEdit";
            this.btnCredentialEdit.Size = new System.Drawing.Size(58, 25);
            this.btnCredentialEdit.TabIndex = 2;
            this.btnCredentialEdit.Text = "Edit";
            this.btnCredentialEdit.UseVisualStyleBackColor = true;
            this.btnCredentialEdit.Click += new System.EventHandler(this.btnCredentialEdit_Click);
            // 
            // btnCredentialRefresh
            // 
            this.btnCredentialRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredentialRefresh.Location = new System.Drawing.Point(388, 213);
            this.btnCredentialRefresh.Name = "btnCredentialRefresh";
            this.btnCredentialRefresh.Size = new System.Drawing.Size(59, 25);
            this.btnCredentialRefresh.TabIndex = 4;
            this.btnCredentialRefresh.Text = "Refresh";
            this.btnCredentialRefresh.UseVisualStyleBackColor = true;
            this.btnCredentialRefresh.Click += new System.EventHandler(this.btnCredentialRefresh_Click);
            // 
            // btnCredentialNew
            // 
            this.btnCredentialNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredentialNew.Location = new System.Drawing.Point(6, 214);
            this.btnCredentialNew.Name = "btnCredentialNew";
            this.btnCredentialNew.Size = new System.Drawing.Size(58, 25);
            this.btnCredentialNew.TabIndex = 0;
            this.btnCredentialNew.Text = "New";
            this.btnCredentialNew.UseVisualStyleBackColor = true;
            this.btnCredentialNew.Click += new System.EventHandler(this.btnCredentialNew_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dgvCredentialList);
            this.groupBox9.Location = new System.Drawing.Point(6, 245);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(623, 138);
            this.groupBox9.TabIndex = 30;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "List of Credentials";
            this.groupBox9.Enter += new System.EventHandler(this.groupBox9_Enter);
            // 
            // dgvCredentialList
            // 
            this.dgvCredentialList.AllowUserToAddRows = false;
            this.dgvCredentialList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCredentialList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCredentialList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCredentialList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCredentialList.Location = new System.Drawing.Point(6, 19);
            this.dgvCredentialList.Name = "dgvCredentialList";
            this.dgvCredentialList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCredentialList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCredentialList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCredentialList.Size = new System.Drawing.Size(611, 112);
            this.dgvCredentialList.TabIndex = 27;
            this.dgvCredentialList.SelectionChanged += new System.EventHandler(this.dgvCredentialList_SelectionChanged);
            // 
            // groupCredentialDetails
            // 
            this.groupCredentialDetails.Controls.Add(this.btnRefreshUnassignedCard);
            this.groupCredentialDetails.Controls.Add(this.groupUnassigned);
            this.groupCredentialDetails.Controls.Add(this.btnSend2Text);
            this.groupCredentialDetails.Controls.Add(this.txtNoOfBits);
            this.groupCredentialDetails.Controls.Add(this.btnSetDefaultValues);
            this.groupCredentialDetails.Controls.Add(this.label8);
            this.groupCredentialDetails.Controls.Add(this.chkNoFormat);
            this.groupCredentialDetails.Controls.Add(this.lblEscortId);
            this.groupCredentialDetails.Controls.Add(this.lblEmployeeId);
            this.groupCredentialDetails.Controls.Add(this.lblCredentialId);
            this.groupCredentialDetails.Controls.Add(this.lblCardNo);
            this.groupCredentialDetails.Controls.Add(this.cmbCardSet);
            this.groupCredentialDetails.Controls.Add(this.cbCredentialPinexempt);
            this.groupCredentialDetails.Controls.Add(this.cbCredentialPinCommands);
            this.groupCredentialDetails.Controls.Add(this.label14);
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
            this.groupCredentialDetails.Controls.Add(this.cmbCredentialType);
            this.groupCredentialDetails.Controls.Add(this.cbCredentialDelete);
            this.groupCredentialDetails.Location = new System.Drawing.Point(6, 18);
            this.groupCredentialDetails.Name = "groupCredentialDetails";
            this.groupCredentialDetails.Size = new System.Drawing.Size(623, 190);
            this.groupCredentialDetails.TabIndex = 1;
            this.groupCredentialDetails.TabStop = false;
            this.groupCredentialDetails.Text = "Details";
            // 
            // btnRefreshUnassignedCard
            // 
            this.btnRefreshUnassignedCard.Location = new System.Drawing.Point(448, 162);
            this.btnRefreshUnassignedCard.Name = "btnRefreshUnassignedCard";
            this.btnRefreshUnassignedCard.Size = new System.Drawing.Size(169, 23);
            this.btnRefreshUnassignedCard.TabIndex = 0;
            this.btnRefreshUnassignedCard.Text = "Refresh Unassigned Cards";
            this.btnRefreshUnassignedCard.UseVisualStyleBackColor = true;
            this.btnRefreshUnassignedCard.Click += new System.EventHandler(this.btnRefreshUnassignedCard_Click);
            // 
            // groupUnassigned
            // 
            this.groupUnassigned.Controls.Add(this.dgvUnassignedCredentials);
            this.groupUnassigned.Location = new System.Drawing.Point(448, 10);
            this.groupUnassigned.Name = "groupUnassigned";
            this.groupUnassigned.Size = new System.Drawing.Size(169, 146);
            this.groupUnassigned.TabIndex = 87;
            this.groupUnassigned.TabStop = false;
            this.groupUnassigned.Text = "Unassigned Cards";
            // 
            // dgvUnassignedCredentials
            // 
            this.dgvUnassignedCredentials.AllowUserToAddRows = false;
            this.dgvUnassignedCredentials.AllowUserToDeleteRows = false;
            this.dgvUnassignedCredentials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnassignedCredentials.Location = new System.Drawing.Point(6, 15);
            this.dgvUnassignedCredentials.MultiSelect = false;
            this.dgvUnassignedCredentials.Name = "dgvUnassignedCredentials";
            this.dgvUnassignedCredentials.ReadOnly = true;
            this.dgvUnassignedCredentials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnassignedCredentials.Size = new System.Drawing.Size(157, 125);
            this.dgvUnassignedCredentials.TabIndex = 85;
            // 
            // btnSend2Text
            // 
            this.btnSend2Text.Location = new System.Drawing.Point(412, 21);
            this.btnSend2Text.Name = "btnSend2Text";
            this.btnSend2Text.Size = new System.Drawing.Size(29, 23);
            this.btnSend2Text.TabIndex = 1;
            this.btnSend2Text.Text = "<<";
            this.btnSend2Text.UseVisualStyleBackColor = true;
            this.btnSend2Text.Click += new System.EventHandler(this.btnSend2Text_Click);
            // 
            // txtNoOfBits
            // 
            this.txtNoOfBits.Location = new System.Drawing.Point(298, 70);
            this.txtNoOfBits.Name = "txtNoOfBits";
            this.txtNoOfBits.ReadOnly = true;
            this.txtNoOfBits.Size = new System.Drawing.Size(108, 20);
            this.txtNoOfBits.TabIndex = 13;
            // 
            // btnSetDefaultValues
            // 
            this.btnSetDefaultValues.Enabled = false;
            this.btnSetDefaultValues.Location = new System.Drawing.Point(6, 17);
            this.btnSetDefaultValues.Name = "btnSetDefaultValues";
            this.btnSetDefaultValues.Size = new System.Drawing.Size(103, 25);
            this.btnSetDefaultValues.TabIndex = 5;
            this.btnSetDefaultValues.Text = "Set Default Values";
            this.btnSetDefaultValues.UseVisualStyleBackColor = true;
            this.btnSetDefaultValues.Click += new System.EventHandler(this.btnSetDefaultValues_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(241, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 84;
            this.label8.Text = "No. of Bits";
            // 
            // chkNoFormat
            // 
            this.chkNoFormat.AutoSize = true;
            this.chkNoFormat.Checked = true;
            this.chkNoFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoFormat.Enabled = false;
            this.chkNoFormat.Location = new System.Drawing.Point(6, 45);
            this.chkNoFormat.Name = "chkNoFormat";
            this.chkNoFormat.Size = new System.Drawing.Size(157, 17);
            this.chkNoFormat.TabIndex = 0;
            this.chkNoFormat.Text = "No / Unknown Card Format";
            this.chkNoFormat.UseVisualStyleBackColor = true;
            // 
            // lblEscortId
            // 
            this.lblEscortId.AutoSize = true;
            this.lblEscortId.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEscortId.ForeColor = System.Drawing.Color.Red;
            this.lblEscortId.Location = new System.Drawing.Point(408, 72);
            this.lblEscortId.Name = "lblEscortId";
            this.lblEscortId.Size = new System.Drawing.Size(15, 20);
            this.lblEscortId.TabIndex = 79;
            this.lblEscortId.Text = "*";
            this.lblEscortId.Visible = false;
            // 
            // lblEmployeeId
            // 
            this.lblEmployeeId.AutoSize = true;
            this.lblEmployeeId.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeId.ForeColor = System.Drawing.Color.Red;
            this.lblEmployeeId.Location = new System.Drawing.Point(215, 112);
            this.lblEmployeeId.Name = "lblEmployeeId";
            this.lblEmployeeId.Size = new System.Drawing.Size(15, 20);
            this.lblEmployeeId.TabIndex = 78;
            this.lblEmployeeId.Text = "*";
            this.lblEmployeeId.Visible = false;
            this.lblEmployeeId.Click += new System.EventHandler(this.label9_Click);
            // 
            // lblCredentialId
            // 
            this.lblCredentialId.AutoSize = true;
            this.lblCredentialId.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredentialId.ForeColor = System.Drawing.Color.Red;
            this.lblCredentialId.Location = new System.Drawing.Point(215, 89);
            this.lblCredentialId.Name = "lblCredentialId";
            this.lblCredentialId.Size = new System.Drawing.Size(15, 20);
            this.lblCredentialId.TabIndex = 77;
            this.lblCredentialId.Text = "*";
            this.lblCredentialId.Visible = false;
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardNo.ForeColor = System.Drawing.Color.Red;
            this.lblCardNo.Location = new System.Drawing.Point(215, 63);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(15, 20);
            this.lblCardNo.TabIndex = 75;
            this.lblCardNo.Text = "*";
            this.lblCardNo.Visible = false;
            // 
            // cmbCardSet
            // 
            this.cmbCardSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardSet.Enabled = false;
            this.cmbCardSet.FormattingEnabled = true;
            this.cmbCardSet.Location = new System.Drawing.Point(298, 43);
            this.cmbCardSet.Name = "cmbCardSet";
            this.cmbCardSet.Size = new System.Drawing.Size(108, 21);
            this.cmbCardSet.TabIndex = 12;
            // 
            // cbCredentialPinexempt
            // 
            this.cbCredentialPinexempt.AutoSize = true;
            this.cbCredentialPinexempt.Location = new System.Drawing.Point(238, 143);
            this.cbCredentialPinexempt.Name = "cbCredentialPinexempt";
            this.cbCredentialPinexempt.Size = new System.Drawing.Size(79, 17);
            this.cbCredentialPinexempt.TabIndex = 10;
            this.cbCredentialPinexempt.Text = "Pin Exempt";
            this.cbCredentialPinexempt.UseVisualStyleBackColor = true;
            // 
            // cbCredentialPinCommands
            // 
            this.cbCredentialPinCommands.AutoSize = true;
            this.cbCredentialPinCommands.Location = new System.Drawing.Point(121, 165);
            this.cbCredentialPinCommands.Name = "cbCredentialPinCommands";
            this.cbCredentialPinCommands.Size = new System.Drawing.Size(96, 17);
            this.cbCredentialPinCommands.TabIndex = 9;
            this.cbCredentialPinCommands.Text = "Pin Commands";
            this.cbCredentialPinCommands.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Enabled = false;
            this.label14.Location = new System.Drawing.Point(241, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Card Set ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 120);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Credential Type";
            // 
            // cbCredentialPassbackExempt
            // 
            this.cbCredentialPassbackExempt.AutoSize = true;
            this.cbCredentialPassbackExempt.Location = new System.Drawing.Point(121, 144);
            this.cbCredentialPassbackExempt.Name = "cbCredentialPassbackExempt";
            this.cbCredentialPassbackExempt.Size = new System.Drawing.Size(111, 17);
            this.cbCredentialPassbackExempt.TabIndex = 8;
            this.cbCredentialPassbackExempt.Text = "Passback Exempt";
            this.cbCredentialPassbackExempt.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(241, 99);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 13);
            this.label19.TabIndex = 6;
            this.label19.Text = "Escort Id";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Credential Id";
            // 
            // cbCredentialExtendedeAccess
            // 
            this.cbCredentialExtendedeAccess.AutoSize = true;
            this.cbCredentialExtendedeAccess.Location = new System.Drawing.Point(6, 144);
            this.cbCredentialExtendedeAccess.Name = "cbCredentialExtendedeAccess";
            this.cbCredentialExtendedeAccess.Size = new System.Drawing.Size(109, 17);
            this.cbCredentialExtendedeAccess.TabIndex = 7;
            this.cbCredentialExtendedeAccess.Text = "Extended Access";
            this.cbCredentialExtendedeAccess.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(242, 125);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 13);
            this.label22.TabIndex = 9;
            this.label22.Text = "Pin";
            // 
            // txtCredentialCardNo
            // 
            this.txtCredentialCardNo.Location = new System.Drawing.Point(58, 65);
            this.txtCredentialCardNo.Name = "txtCredentialCardNo";
            this.txtCredentialCardNo.ReadOnly = true;
            this.txtCredentialCardNo.Size = new System.Drawing.Size(151, 20);
            this.txtCredentialCardNo.TabIndex = 1;
            // 
            // txtCredentialPin
            // 
            this.txtCredentialPin.Location = new System.Drawing.Point(298, 122);
            this.txtCredentialPin.Name = "txtCredentialPin";
            this.txtCredentialPin.Size = new System.Drawing.Size(108, 20);
            this.txtCredentialPin.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Card No.";
            // 
            // txtCredentialEscortId
            // 
            this.txtCredentialEscortId.Location = new System.Drawing.Point(298, 96);
            this.txtCredentialEscortId.Name = "txtCredentialEscortId";
            this.txtCredentialEscortId.Size = new System.Drawing.Size(108, 20);
            this.txtCredentialEscortId.TabIndex = 14;
            // 
            // txtCredentialId
            // 
            this.txtCredentialId.Enabled = false;
            this.txtCredentialId.Location = new System.Drawing.Point(90, 91);
            this.txtCredentialId.Name = "txtCredentialId";
            this.txtCredentialId.ReadOnly = true;
            this.txtCredentialId.Size = new System.Drawing.Size(119, 20);
            this.txtCredentialId.TabIndex = 5;
            // 
            // cmbCredentialType
            // 
            this.cmbCredentialType.Enabled = false;
            this.cmbCredentialType.FormattingEnabled = true;
            this.cmbCredentialType.Location = new System.Drawing.Point(90, 117);
            this.cmbCredentialType.Name = "cmbCredentialType";
            this.cmbCredentialType.Size = new System.Drawing.Size(119, 21);
            this.cmbCredentialType.TabIndex = 6;
            // 
            // cbCredentialDelete
            // 
            this.cbCredentialDelete.AutoSize = true;
            this.cbCredentialDelete.Location = new System.Drawing.Point(6, 165);
            this.cbCredentialDelete.Name = "cbCredentialDelete";
            this.cbCredentialDelete.Size = new System.Drawing.Size(61, 17);
            this.cbCredentialDelete.TabIndex = 11;
            this.cbCredentialDelete.Text = "Disable";
            this.cbCredentialDelete.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnAccessGroupEdit);
            this.groupBox3.Controls.Add(this.btnEmployeeAreaEdit);
            this.groupBox3.Controls.Add(this.btnAccessGroupSave);
            this.groupBox3.Controls.Add(this.groupAccessGroups);
            this.groupBox3.Controls.Add(this.btnEmployeeAreaSave);
            this.groupBox3.Controls.Add(this.btnAccessGroupReshresh);
            this.groupBox3.Location = new System.Drawing.Point(6, 224);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(332, 216);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Access Group";
            // 
            // btnAccessGroupEdit
            // 
            this.btnAccessGroupEdit.Location = new System.Drawing.Point(8, 186);
            this.btnAccessGroupEdit.Name = "btnAccessGroupEdit";
            this.btnAccessGroupEdit.Size = new System.Drawing.Size(56, 23);
            this.btnAccessGroupEdit.TabIndex = 1;
            this.btnAccessGroupEdit.Text = "Edit";
            this.btnAccessGroupEdit.UseVisualStyleBackColor = true;
            this.btnAccessGroupEdit.Click += new System.EventHandler(this.btnAccessGroupEdit_Click);
            // 
            // btnEmployeeAreaEdit
            // 
            this.btnEmployeeAreaEdit.Location = new System.Drawing.Point(211, 187);
            this.btnEmployeeAreaEdit.Name = "btnEmployeeAreaEdit";
            this.btnEmployeeAreaEdit.Size = new System.Drawing.Size(56, 23);
            this.btnEmployeeAreaEdit.TabIndex = 4;
            this.btnEmployeeAreaEdit.Text = "Edit";
            this.btnEmployeeAreaEdit.UseVisualStyleBackColor = true;
            this.btnEmployeeAreaEdit.Click += new System.EventHandler(this.btnEmployeeAreaEdit_Click);
            // 
            // btnAccessGroupSave
            // 
            this.btnAccessGroupSave.Enabled = false;
            this.btnAccessGroupSave.Location = new System.Drawing.Point(67, 186);
            this.btnAccessGroupSave.Name = "btnAccessGroupSave";
            this.btnAccessGroupSave.Size = new System.Drawing.Size(55, 23);
            this.btnAccessGroupSave.TabIndex = 2;
            this.btnAccessGroupSave.Text = "Save";
            this.btnAccessGroupSave.UseVisualStyleBackColor = true;
            this.btnAccessGroupSave.Click += new System.EventHandler(this.btnAccessGroupSave_Click);
            // 
            // groupAccessGroups
            // 
            this.groupAccessGroups.Controls.Add(this.dgvEmployeeAcessGroup);
            this.groupAccessGroups.Location = new System.Drawing.Point(8, 19);
            this.groupAccessGroups.Name = "groupAccessGroups";
            this.groupAccessGroups.Size = new System.Drawing.Size(177, 161);
            this.groupAccessGroups.TabIndex = 0;
            this.groupAccessGroups.TabStop = false;
            this.groupAccessGroups.Text = "List of Employee Access Groups";
            // 
            // dgvEmployeeAcessGroup
            // 
            this.dgvEmployeeAcessGroup.AllowUserToAddRows = false;
            this.dgvEmployeeAcessGroup.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeAcessGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEmployeeAcessGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployeeAcessGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkAmI});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployeeAcessGroup.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvEmployeeAcessGroup.Location = new System.Drawing.Point(6, 19);
            this.dgvEmployeeAcessGroup.Name = "dgvEmployeeAcessGroup";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeAcessGroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvEmployeeAcessGroup.RowHeadersVisible = false;
            this.dgvEmployeeAcessGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployeeAcessGroup.Size = new System.Drawing.Size(160, 136);
            this.dgvEmployeeAcessGroup.TabIndex = 0;
            // 
            // chkAmI
            // 
            this.chkAmI.FalseValue = "false";
            this.chkAmI.HeaderText = "";
            this.chkAmI.Name = "chkAmI";
            this.chkAmI.TrueValue = "true";
            this.chkAmI.Width = 25;
            // 
            // btnEmployeeAreaSave
            // 
            this.btnEmployeeAreaSave.Enabled = false;
            this.btnEmployeeAreaSave.Location = new System.Drawing.Point(273, 187);
            this.btnEmployeeAreaSave.Name = "btnEmployeeAreaSave";
            this.btnEmployeeAreaSave.Size = new System.Drawing.Size(55, 23);
            this.btnEmployeeAreaSave.TabIndex = 5;
            this.btnEmployeeAreaSave.Text = "Save";
            this.btnEmployeeAreaSave.UseVisualStyleBackColor = true;
            this.btnEmployeeAreaSave.Click += new System.EventHandler(this.btnEmployeeAreaSave_Click);
            // 
            // btnAccessGroupReshresh
            // 
            this.btnAccessGroupReshresh.Location = new System.Drawing.Point(128, 186);
            this.btnAccessGroupReshresh.Name = "btnAccessGroupReshresh";
            this.btnAccessGroupReshresh.Size = new System.Drawing.Size(57, 23);
            this.btnAccessGroupReshresh.TabIndex = 3;
            this.btnAccessGroupReshresh.Text = "Refresh";
            this.btnAccessGroupReshresh.UseVisualStyleBackColor = true;
            this.btnAccessGroupReshresh.Click += new System.EventHandler(this.btnAccessGroupReshresh_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvEmployeeList);
            this.groupBox5.Location = new System.Drawing.Point(5, 446);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(974, 185);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Employee List";
            // 
            // dgvEmployeeList
            // 
            this.dgvEmployeeList.AllowUserToAddRows = false;
            this.dgvEmployeeList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvEmployeeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmployeeList.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvEmployeeList.Location = new System.Drawing.Point(6, 19);
            this.dgvEmployeeList.MultiSelect = false;
            this.dgvEmployeeList.Name = "dgvEmployeeList";
            this.dgvEmployeeList.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmployeeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvEmployeeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployeeList.Size = new System.Drawing.Size(960, 160);
            this.dgvEmployeeList.TabIndex = 0;
            this.dgvEmployeeList.SelectionChanged += new System.EventHandler(this.dgvEmployeeList_SelectionChanged);
            // 
            // groupEmployee
            // 
            this.groupEmployee.Controls.Add(this.btnCreateExcelSheet);
            this.groupEmployee.Controls.Add(this.AddExcelSheet);
            this.groupEmployee.Controls.Add(this.cmbDepartment);
            this.groupEmployee.Controls.Add(this.dtpLeavingDate);
            this.groupEmployee.Controls.Add(this.dtpJoingDate);
            this.groupEmployee.Controls.Add(this.txtName);
            this.groupEmployee.Controls.Add(this.txtEmployeeId);
            this.groupEmployee.Controls.Add(this.txtEmployeeCode);
            this.groupEmployee.Controls.Add(this.label7);
            this.groupEmployee.Controls.Add(this.label6);
            this.groupEmployee.Controls.Add(this.label5);
            this.groupEmployee.Controls.Add(this.label4);
            this.groupEmployee.Controls.Add(this.label3);
            this.groupEmployee.Controls.Add(this.label2);
            this.groupEmployee.Enabled = false;
            this.groupEmployee.Location = new System.Drawing.Point(6, 19);
            this.groupEmployee.Name = "groupEmployee";
            this.groupEmployee.Size = new System.Drawing.Size(332, 175);
            this.groupEmployee.TabIndex = 0;
            this.groupEmployee.TabStop = false;
            this.groupEmployee.Text = "Employee Information";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FalseValue = "false";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.TrueValue = "true";
            this.dataGridViewCheckBoxColumn1.Visible = false;
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // btnCreateExcelSheet
            // 
            this.btnCreateExcelSheet.Location = new System.Drawing.Point(215, 19);
            this.btnCreateExcelSheet.Name = "btnCreateExcelSheet";
            this.btnCreateExcelSheet.Size = new System.Drawing.Size(107, 50);
            this.btnCreateExcelSheet.TabIndex = 6;
            this.btnCreateExcelSheet.Text = " Add Empployees using  Excel Sheet ";
            this.btnCreateExcelSheet.UseVisualStyleBackColor = true;
            this.btnCreateExcelSheet.Click += new System.EventHandler(this.btnCreateExcelSheet_Click);
            // 
            // AddExcelSheet
            // 
            this.AddExcelSheet.Location = new System.Drawing.Point(215, 75);
            this.AddExcelSheet.Name = "AddExcelSheet";
            this.AddExcelSheet.Size = new System.Drawing.Size(107, 53);
            this.AddExcelSheet.TabIndex = 7;
            this.AddExcelSheet.Text = "Save Employees ";
            this.AddExcelSheet.UseVisualStyleBackColor = true;
            this.AddExcelSheet.Click += new System.EventHandler(this.AddExcelSheet_Click);
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.Enabled = false;
            this.cmbDepartment.FormattingEnabled = true;
            this.cmbDepartment.Location = new System.Drawing.Point(107, 72);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Size = new System.Drawing.Size(93, 21);
            this.cmbDepartment.TabIndex = 2;
            // 
            // dtpLeavingDate
            // 
            this.dtpLeavingDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpLeavingDate.Enabled = false;
            this.dtpLeavingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLeavingDate.Location = new System.Drawing.Point(107, 148);
            this.dtpLeavingDate.MaxDate = new System.DateTime(2034, 1, 1, 0, 0, 0, 0);
            this.dtpLeavingDate.MinDate = new System.DateTime(1953, 1, 1, 0, 0, 0, 0);
            this.dtpLeavingDate.Name = "dtpLeavingDate";
            this.dtpLeavingDate.Size = new System.Drawing.Size(93, 20);
            this.dtpLeavingDate.TabIndex = 5;
            this.dtpLeavingDate.Value = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            // 
            // dtpJoingDate
            // 
            this.dtpJoingDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpJoingDate.Enabled = false;
            this.dtpJoingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpJoingDate.Location = new System.Drawing.Point(107, 123);
            this.dtpJoingDate.MaxDate = new System.DateTime(2034, 12, 31, 0, 0, 0, 0);
            this.dtpJoingDate.MinDate = new System.DateTime(1954, 1, 1, 0, 0, 0, 0);
            this.dtpJoingDate.Name = "dtpJoingDate";
            this.dtpJoingDate.Size = new System.Drawing.Size(93, 20);
            this.dtpJoingDate.TabIndex = 4;
            this.dtpJoingDate.Value = new System.DateTime(2009, 6, 9, 0, 0, 0, 0);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(39, 45);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(161, 20);
            this.txtName.TabIndex = 1;
            // 
            // txtEmployeeId
            // 
            this.txtEmployeeId.Location = new System.Drawing.Point(107, 19);
            this.txtEmployeeId.Name = "txtEmployeeId";
            this.txtEmployeeId.Size = new System.Drawing.Size(93, 20);
            this.txtEmployeeId.TabIndex = 0;
            // 
            // txtEmployeeCode
            // 
            this.txtEmployeeCode.Location = new System.Drawing.Point(107, 97);
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.Size = new System.Drawing.Size(93, 20);
            this.txtEmployeeCode.TabIndex = 3;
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
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Department ";
            // 
            // frmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmEmployee";
            this.Text = "Employee";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmEmployee_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeArea)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCredentialList)).EndInit();
            this.groupCredentialDetails.ResumeLayout(false);
            this.groupCredentialDetails.PerformLayout();
            this.groupUnassigned.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnassignedCredentials)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupAccessGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeAcessGroup)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployeeList)).EndInit();
            this.groupEmployee.ResumeLayout(false);
            this.groupEmployee.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Single data helper for the form; every query, fill and save below goes through this
        /// instance, and frmEmployee_Load initializes it before first use.
        /// </summary>
        CSWorker cswEmployee  = new CSWorker();
        /// <summary>
        /// Employee currently shown: set by loadEmployee, overwritten field by field in
        /// validEmployee, and its AccessGroups and InvitableArea lists rebuilt by the access-group
        /// and area Save handlers.
        /// </summary>
        Employee employee = new Employee();
        /// <summary>
        /// Refilled from cswEmployee by InitializeComponents after each change.
        /// </summary>
        ArrayList EmployeeList = new ArrayList();
        /// <summary>
        /// Reused for every credential operation: validCredential writes the form values into it,
        /// then Add, Save or Delete passes it to cswEmployee.
        /// </summary>
        Credential credential=new Credential();
        /// <summary>
        /// Refilled together with EmployeeList by InitializeComponents.
        /// </summary>
        ArrayList credentialList=new ArrayList();
        /// <summary>
        /// Path handed to Workbooks.Open in processExcelSheet, built from the user's Personal
        /// folder: the file CreateExcelSheet saves.
        /// </summary>
        string ExcelFile=Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\SoltatorEmployee.xls";
        /// <summary>
        /// Set by CreateExcelSheet and reused by processExcelSheet, which starts one itself when
        /// the sheet was not created in this form.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application Wapp;


        /// <summary>
        /// Only builds the controls; data loading waits for the Load event, where cswEmployee is
        /// initialized.
        /// </summary>
        public frmEmployee()
        {
            InitializeComponent();
        }

        //Load Window
        private void frmEmployee_Load(object sender, EventArgs e)
        {
            //Allocate memory for all objects
            cswEmployee.init();
            cswEmployee.init1();
            
            //Inititalize all datastructure with employee  and credential with database.
            InitializeComponents();

            //Show employee on the employee list.
            showEmployee();
            // At load txtEmployeeId is still empty, so int.Parse throws inside
            // showEmployeeCredential and its empty catch leaves the credential grid unfilled
            // without a message.
            showEmployeeCredential();

            // Department combo shows name and holds departmentid as its value; the Visitor
            // department is filtered out, matching the filter in showEmployee.
            cswEmployee.FillComboQ(cmbDepartment, "sptodb" + cswEmployee.Dot + "department", "name", "departmentid", "name !='Visitor'");
            // Credential type combo: name shown, credentialtypeid as the value validCredential
            // reads back.
            cswEmployee.FillCombo(cmbCredentialType, "credentialtype", "name", "credentialtypeid");
            // Card set combo filled from the cardformat table; it stays disabled, and
            // validCredential reads it only when chkNoFormat is unchecked.
            cswEmployee.FillComboCardSet(cmbCardSet, "cardformat", "cardset", "filename", "cardsetid");
            
            //Hide checkbox for AccessGroup
            dgvEmployeeAcessGroup.Columns[0].Visible = false;

            //Add Unknown card in data base if not present
            cswEmployee.addUnknownCards();

            //Add demo access group to Demo Employee if not present
            cswEmployee.addAccessGroup2DemoEmployee();
            
            //Refresh the unassigned cardlist
            cswEmployee.FillDataQ(dgvUnassignedCredentials, "SELECT credentialid,cardnumber,noofbits FROM Credential WHERE employeeid=0 AND Credentialid !=0 AND deleted=0");

        }

        /// <summary>
        /// Show the access group of an employee, after doing and reset/initialize of an employee..
        /// </summary>
        public void showEmployeeAccessGroup()
        {
            try
            {
                // The employee id is parsed before it is joined into the SQL, so an empty or
                // non-numeric box throws FormatException and the catch shows that message instead
                // of running the query.
                cswEmployee.FillDataQ(dgvEmployeeAcessGroup, "SELECT a.accessgroupid AS AccessGroupid,name AS Name FROM accessgroupemployee AS a JOIN accessgroup AS ag ON ag.accessgroupid=a.accessgroupid WHERE employeeid=" + int.Parse(txtEmployeeId.Text));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Show the areas an employee's visitors are allowed to enter.
        /// </summary>
        public void showEmployeeArea()
        {
            try
            {
                // Lists only the areas linked to the employee, AreaName first and AreaId second;
                // the Edit handler later reloads the grid with Name and AreaId from the whole area
                // table.
                cswEmployee.FillDataQ(dgvEmployeeArea, "SELECT a.name AS AreaName,e.areaid AS AreaId FROM employeearea AS e JOIN area AS a ON a.areaid=e.areaid WHERE employeeid=" + int.Parse(txtEmployeeId.Text));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Provide a list of all credential of a particular employee
        /// </summary>
        public void showEmployeeCredential()
        {
            
            try
            {
                // Every credential row of the employee is returned, disabled ones included; the
                // empty catch means a blank or non-numeric employee id leaves the grid as it was
                // with no message.
                cswEmployee.FillDataQ(dgvCredentialList, "SELECT * FROM credential WHERE employeeid=" + int.Parse(txtEmployeeId.Text));
            }
            catch (Exception e)
            {
                
            }
        }

        /// <summary>
        /// Provide a list of all employee
        /// </summary>
        public void showEmployee()
        {
            
            try
            {
                // Six columns in a fixed order that CreateExcelSheet copies into sheet columns A
                // to F and processExcelSheet reads back by position, so changing this select list
                // shifts the spreadsheet layout. Employee id 0 and the Visitor department are
                // excluded; id 0 is also the employeeid of unassigned cards in the credential
                // queries.
                cswEmployee.FillDataQ(dgvEmployeeList, "select e.EmployeeId, e.Name, d.Name as Dept, e.EmployeeCode, e.JoiningDate, e.LeavingDate as ValidUpto from sptodb"+cswEmployee.Dot+"employee as e join sptodb"+cswEmployee.Dot+"department as d on e.departmentid = d.departmentid WHERE EMPLOYEEID !=0 AND d.name !='Visitor'");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Inititalize all datastructure with employee  and credential with database.
        /// </summary>
        public void InitializeComponents()
        {
            // Both lists are reloaded after every add, save or transfer so they follow the
            // database rather than earlier form state.
            EmployeeList = cswEmployee.getEmployees(true);
            credentialList = cswEmployee.getCredentials(true);
            
        }

        /// <summary>
        /// Reset all textbox of an employee.
        /// </summary>
        public void resetEmployee()
        {
            // Only the id, name, code and department are cleared; the two date pickers keep their
            // values.
            cmbDepartment.SelectedValue = 0;
            txtEmployeeCode.Text = "";
            txtEmployeeId.Text = "";
            txtName.Text = "";
        }

        /// <summary>
        /// Load present employee in the textbox.
        /// </summary>
        /// <param name="remployee"></param>
        private void loadEmployee(Employee remployee)
        {
            // Stores the loaded object as the form's current employee, which the access-group and
            // area handlers later read and change.
            employee = remployee;
            // The combo holds departmentid as Int64 (as GetDepartmentId reads it); an int value
            // matches no item under Mono.
            cmbDepartment.SelectedValue = (Int64)remployee.DepartmentId;
            txtEmployeeId.Text = remployee.EmployeeId.ToString();
            //null check
            if (remployee.EmployeeCode != null)
            {
                // A null code shows as an empty box; validEmployee then fills the code from the id
                // on the next add.
                txtEmployeeCode.Text = remployee.EmployeeCode.ToString();
            }
            else
            {
                txtEmployeeCode.Text = "";
            }
            txtName.Text = remployee.Name.ToString();
            // Dates are set through Text in the same dd-MMM-yyyy pattern as the pickers'
            // CustomFormat; a date outside a picker's MinDate to MaxDate range throws, and
            // dgvEmployeeList_SelectionChanged shows that message.
            dtpJoingDate.Text = remployee.JoiningDate.ToString("dd-MMM-yyyy");
            dtpLeavingDate.Text = remployee.LeavingDate.ToString("dd-MMM-yyyy");
        }

        /// <summary>
        /// Validate employee values.
        /// </summary>
        /// <param name="employee"></param>
        /// <returns></returns>
        private bool validEmployee(Employee employee)
        {
            //EmployeeId check
            try
            {
                // Non-integer text such as 12a fails here, so the method returns before touching
                // any other field of the employee.
                employee.EmployeeId = int.Parse(txtEmployeeId.Text);
            }
            catch
            {
                MessageBox.Show("Enter Valid EmployeeId.It should be Integervalue.");
                txtEmployeeId.Focus();
                return false;
            }

            //Name check
            try
            {
                // Any single quote in the name rejects the entry; for example ab'c shows the
                // message and returns false.
                if (System.Text.RegularExpressions.Regex.IsMatch(txtName.Text, "\'"))
                {
                    MessageBox.Show("Please check Name you have entered it contains invalid text.");
                    txtName.Focus();
                    return false;
                }
                employee.Name = txtName.Text;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            //Employeecode check
            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(txtEmployeeCode.Text, "\'"))
                {
                    MessageBox.Show("Please check EmployeeCode you have entered it contains invalid text.");
                    txtEmployeeCode.Focus();
                    return false;
                }
                
                try
                {
                    // A blank code falls back to the id as text: id 42 with an empty box stores
                    // code 42.
                    if (txtEmployeeCode.Text != "")
                    {
                        employee.EmployeeCode = txtEmployeeCode.Text;
                    }
                    else
                    {
                        employee.EmployeeCode = employee.EmployeeId.ToString();
                       }
                }
                catch { }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            //Departmentid check
            try
            {
                // SelectedValue is null when no department is chosen, so ToString throws and the
                // catch returns false.
                employee.DepartmentId = int.Parse(cmbDepartment.SelectedValue.ToString());
            }
            catch
            {
                MessageBox.Show("Enter Valid DepartmentId.It should be Integervalue.");
                txtEmployeeId.Focus();
                return false;
            }

            //Date check
            DateTime maxDate=new DateTime(2036,12,31);
            
            // Equal dates are rejected too, so joining must be strictly earlier than valid upto.
            if (dtpJoingDate.Value >= dtpLeavingDate.Value)
            {
                MessageBox.Show(" Pleasew check if JoiningDate is less than Valid upto Date.");
                return false;
            }
            if (dtpJoingDate.Value > maxDate)
            {
                MessageBox.Show("Enter Date before " + maxDate + ".");
                dtpJoingDate.Focus();
                return false;
            }
            // The date is read back by parsing the picker's displayed text, so only the day shown
            // in dd-MMM-yyyy form is kept.
            employee.JoiningDate = DateTime.Parse(dtpJoingDate.Text);

            if (dtpLeavingDate.Value > maxDate)
            {
                MessageBox.Show("Enter Date before " + maxDate + ".");
                dtpLeavingDate.Focus();
                return false;
            }
            employee.LeavingDate = DateTime.Parse(dtpLeavingDate.Text);

            // Reaching here means the employee object holds id, name, code, department and both
            // dates taken from the form.
            return true;
        }

        //On changing selection in employee list, Load that employee in the table.
        private void dgvEmployeeList_SelectionChanged(object sender, EventArgs e)
        {
            // Refilling the grid also raises this event; with no row selected the detail boxes are
            // cleared and the other panels keep their last contents.
            if(dgvEmployeeList.SelectedRows.Count != 1)
            {                
                resetEmployee();
                return;
            }
            try
            {
                // Edit is enabled only when the credential grid has rows at this moment.
                if (dgvCredentialList.RowCount == 0)
                {                    
                    btnCredentialEdit.Enabled = false;
                }
                else
                {
                    btnCredentialEdit.Enabled = true;
                }
                // The employee is reread from cswEmployee by the id in the selected row, then the
                // three dependent grids are refilled; those calls parse txtEmployeeId, so
                // loadEmployee must run first to put the id there.
                loadEmployee(cswEmployee.getEmployee(int.Parse(dgvEmployeeList.SelectedRows[0].Cells["employeeid"].Value.ToString())));
                showEmployeeAccessGroup();
                showEmployeeCredential();
                showEmployeeArea();

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }        

        #region credential

        /// <summary>
        /// Set credential values
        /// </summary>
        private void setDefaultValues()
        {
            // Pin and escort id default to 0, the same values validCredential substitutes for
            // blank boxes; the combos are set by value and the five flags cleared.
            txtCredentialPin.Text = "0";
            txtCredentialEscortId.Text = "0";
            cmbCardSet.SelectedValue = 1;
            cmbCredentialType.SelectedValue = 2;
            cbCredentialDelete.Checked = false;
            cbCredentialExtendedeAccess.Checked = false;
            cbCredentialPassbackExempt.Checked = false;
            cbCredentialPinCommands.Checked = false;
            cbCredentialPinexempt.Checked = false;
        }

        /// <summary>
        /// Reset all credntial textbox to default.
        /// </summary>
        private void resetCredential()
        {
            
            // Clears the detail boxes; txtNoOfBits is not cleared, so the last bit count stays
            // until a credential is loaded or the << button fills it.
            txtCredentialEscortId.Text = "";
            txtCredentialId.Text = "";
            txtCredentialPin.Text = "";
            txtCredentialCardNo.Text = "";
            cmbCardSet.SelectedValue = 1;
            cmbCredentialType.SelectedValue = 0;
            cbCredentialDelete.Checked = false;
            cbCredentialExtendedeAccess.Checked = false;
            cbCredentialPassbackExempt.Checked = false;
            cbCredentialPinCommands.Checked = false;
            cbCredentialPinexempt.Checked = false;
        }

        /// <summary>
        /// Load the credential values in the textbox.
        /// </summary>
        /// <param name="credential"></param>
        private void loadCredential(Credential credential)
        {
            // Copies a credential into the detail controls; each numeric flag becomes a checkbox,
            // unchecked for 0 and checked for any other value.
            txtCredentialEscortId.Text = credential.EscortId.ToString();
            txtCredentialId.Text = credential.CredentialId.ToString();
            txtCredentialPin.Text = credential.Pin.ToString();
            txtNoOfBits.Text = credential.NoofBits.ToString();
            txtCredentialCardNo.Text = credential.CardNumber.ToString();
            // Combos are selected by value, so the card set and type ids must match the values
            // filled at load.
            cmbCardSet.SelectedValue = credential.CardSetId;
            cmbCredentialType.SelectedValue = credential.CredentialTypeId;
            if (credential.Deleted == 0)
                {cbCredentialDelete.Checked = false;}
            else
                {cbCredentialDelete.Checked = true;}
            if (credential.ExtendedAccess == 0)
                { cbCredentialExtendedeAccess.Checked = false;}
            else
                { cbCredentialExtendedeAccess.Checked = true;}
            if (credential.PassBackExempt == 0)
                { cbCredentialPassbackExempt.Checked = false; }
            else
                { cbCredentialPassbackExempt.Checked = true; }
            if (credential.PinCommands == 0)
                { cbCredentialPinCommands.Checked = false;}
            else
                { cbCredentialPinCommands.Checked = true;}
            if (credential.PinExempt == 0)
                { cbCredentialPinexempt.Checked = false;}
            else
                { cbCredentialPinexempt.Checked = true;}

        }

        /// <summary>
        /// Validate credential
        /// </summary>
        /// <returns></returns>
        private bool validCredential()
        {
            // With no card format the card set is forced to 0; the later combo read is skipped in
            // that case so this value survives.
            if (chkNoFormat.Checked)
            {
                cmbCardSet.Enabled = false;
                credential.CardSetId = 0;
            }

            //CardNumber validation

            
            try
            {
                // Checks run in form order, card number first, and the first failure focuses its
                // box and returns false, leaving credential partly updated.
                if (txtCredentialCardNo.Text == "")
                {
                    MessageBox.Show("Card Number Is Manadatory field.It should not be blank.");
                    txtCredentialCardNo.Focus();
                    return false;
                }

                if (System.Text.RegularExpressions.Regex.IsMatch(txtCredentialCardNo.Text,"\'"))
                {
                    MessageBox.Show("Please check the Card Number you have entered. It contains invalid text.");
                    txtCredentialCardNo.Focus();
                    return false;
                }
                if (txtCredentialCardNo.Text.Length < 1)
                {
                    MessageBox.Show("Please check the Card Number you have entered. It should not be blank.");
                    txtCredentialCardNo.Focus();
                    return false;
                }

                credential.CardNumber = txtCredentialCardNo.Text;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtCredentialCardNo.Focus();
                return false;
            }            

            //CredentialId and CardNumber Validation
            int noOfBits = 0;
            try
            {
                // Non-numeric bits throw and are reported by the catch; numbers other than 26, 32
                // or 35, such as 28, get the message below.
                noOfBits = int.Parse(txtNoOfBits.Text);
                switch (noOfBits)
                {
                    case 26: break;
                    case 32: break;
                    case 35: break;
                    default:
                        MessageBox.Show("System expected No of bits to be either 26 or 32 or 35. Please enter either of these.");
                        txtNoOfBits.Focus();
                        return false;
                }
                //check whether cardnumber and bits are consistent or not. Using Lookup table.
                txtCredentialId.Text = cswEmployee.GetCredentialId(txtCredentialCardNo.Text, noOfBits) + "";
                // GetCredentialId derives the id from card number and bit count, replacing
                // whatever the box held, including an id copied from the unassigned list; a result
                // of 0 is treated as an unreadable card number.
                if (txtCredentialId.Text.Equals("0"))
                {
                    MessageBox.Show("Please check Card No. A hexadecimal string was expected.");
                    txtNoOfBits.Focus();
                    return false;
                }
                // The bit count is stored only after the derived id is accepted.
                credential.NoofBits = int.Parse(txtNoOfBits.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtNoOfBits.Focus();
                return false;
            }

            //CredentialId validation
            
            try
            {
                if (txtCredentialId.Text == "")
                {
                    MessageBox.Show("CredentialId Is Manadatory field.It should not be blank.");
                    txtCredentialId.Focus();
                    return false;
                }
                // Convert.ToUInt32 throws OverflowException for a negative or over-large id, which
                // the catch reports.
                credential.CredentialId = Convert.ToUInt32(txtCredentialId.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtCredentialId.Focus();
                return false;
            }

            //escortid validation
            try
            {
                // A blank escort id becomes 0 in the box as well as in the object; a negative
                // value such as -1 fails the unsigned conversion below.
                if (txtCredentialEscortId.Text == "")
                {
                    txtCredentialEscortId.Text = "0";
                }
                credential.EscortId = Convert.ToUInt32(txtCredentialEscortId.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtCredentialEscortId.Focus();
                return false;
            }

            //Pin validaiton
            try
            {
                // A blank pin becomes 0; the pin is a signed int, unlike the escort id.
                if (txtCredentialPin.Text == "")
                {
                    txtCredentialPin.Text = "0";
                }
                credential.Pin = int.Parse(txtCredentialPin.Text);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                txtCredentialPin.Focus();
                return false;
            }

            

            //EmployeeId, Cardset, CredentialTypeId,checkbox validation
            try
            {
                // The credential is tied to whatever id is in the employee box, normally the
                // selected employee.
                if (txtEmployeeId.Text == "")
                {
                    MessageBox.Show("EmployeeId Is Manadatory field.It should not be blank.");
                    txtEmployeeId.Focus();
                    return false;
                }
                credential.EmployeeId = int.Parse(txtEmployeeId.Text);
                // A combo with nothing selected has a null SelectedValue, which throws here and is
                // reported. With no card format the card set stays the 0 set above.
                if (!chkNoFormat.Checked)
                {
                    credential.CardSetId = int.Parse(cmbCardSet.SelectedValue.ToString());
                }
                credential.CredentialTypeId = int.Parse(cmbCredentialType.SelectedValue.ToString());
                             
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }

            //check Credentialstatus (1)deleted,(0)active

            if (cbCredentialDelete.Checked)
            { credential.Deleted = 1; }
            else
            { credential.Deleted = 0; }

            // The remaining flags map each checkbox to 1 when checked and 0 when not, the reverse
            // of loadCredential.
            if (cbCredentialExtendedeAccess.Checked)
            { credential.ExtendedAccess = 1; }
            else
            { credential.ExtendedAccess = 0; }

            if (cbCredentialPassbackExempt.Checked)
            { credential.PassBackExempt = 1; }
            else
            { credential.PassBackExempt = 0; }

            if (cbCredentialPinCommands.Checked)
            { credential.PinCommands = 1; }
            else
            { credential.PinCommands = 0; }

            if (cbCredentialPinexempt.Checked)
            { credential.PinExempt = 1; }
            else
            { credential.PinExempt = 0; }

            // True means every credential field has been written from the form and the derived id
            // is non-zero.
            return true;
        }

        //Selection change for credential, load selected credential in the textbox.
        private void dgvCredentialList_SelectionChanged(object sender, EventArgs e)
        {
            // Any selection change, including the one raised when showEmployeeCredential refills
            // the grid, ends by locking the detail panel below.
            if (dgvCredentialList.SelectedRows.Count != 1)
            {                
                resetCredential();
            }
            else
            {
                try
                {
                    if (dgvCredentialList.RowCount == 0)
                    {
                        btnCredentialEdit.Enabled = false;
                    }
                    else
                    {
                        btnCredentialEdit.Enabled = true;
                    }
                    // The credential is reloaded from cswEmployee by its unsigned id rather than
                    // read from the grid cells.
                    loadCredential(cswEmployee.getCredential(uint.Parse(dgvCredentialList.SelectedRows[0].Cells["credentialid"].Value.ToString())));
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
            // Runs in both branches, so picking another row during New or Edit disables the detail
            // fields and leaves the buttons as they were.
            groupCredentialDetails.Enabled = false;
        }

        //Click on New BUtton for Credential
        private void btnCredentialNew_Click(object sender, EventArgs e)
        {           
            // Enters add mode: Add and Cancel on, New and Edit off, detail panel and default
            // button enabled, and the red asterisks marking required fields shown.
            txtCredentialId.Enabled = true;
            btnCredentialAdd.Enabled = true;
            btnCredentialNew.Enabled = false;
            btnCredentialEdit.Enabled = false;
            btnCredentialCancel.Enabled = true;
            groupCredentialDetails.Enabled = true;
            btnSetDefaultValues.Enabled = true;
            lblCardNo.Visible = true;
            lblEscortId.Visible = true;
            lblCredentialId.Visible = true;
            lblEmployeeId.Visible = true;
            // Detail boxes are cleared before the unassigned list is refreshed, so a card can then
            // be copied in with the << button.
            resetCredential();
                        
            //Add Unknown card in data base if not present
            cswEmployee.addUnknownCards();
            // Lists cards with employee 0, excluding credential id 0 and disabled cards, the same
            // filter used at load.
            cswEmployee.FillDataQ(dgvUnassignedCredentials, "SELECT credentialid,cardnumber,noofbits FROM Credential WHERE employeeid=0 AND Credentialid !=0 AND deleted=0");
        }

        // Click on Add button for the Credentials.
        private void btnCredentialAdd_Click(object sender, EventArgs e)
        {
            // When validation fails nothing changes, not even the buttons, so the user stays in
            // add mode to correct the field.
            if (validCredential())
            {
                try
                {
                    // After a successful add the lists and grids are refreshed; any exception
                    // skips those refreshes and is shown.
                    cswEmployee.AddCredential(credential);
                    InitializeComponents();
                    // Unlike the load query this one keeps disabled cards and orders by
                    // lastupdated descending, so the most recently changed card comes first.
                    cswEmployee.FillDataQ(dgvUnassignedCredentials, "SELECT credentialid,cardnumber,noofbits FROM Credential WHERE employeeid=0 AND Credentialid !=0 ORDER BY lastupdated desc");
                    showEmployeeCredential();
                    txtCredentialId.Enabled = false;
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
                //Control the buttons
                btnCredentialAdd.Enabled = false;
                // The buttons return to view mode whether or not AddCredential threw.
                btnCredentialNew.Enabled = true;
                btnCredentialEdit.Enabled = true;
                btnCredentialCancel.Enabled = false;
                groupCredentialDetails.Enabled = false;
                lblCardNo.Visible = false;
                lblEscortId.Visible = false;
                lblCredentialId.Visible = false;
                lblEmployeeId.Visible = false;
            }
        }

        // On Editing the new credential
        private void btnCredentialEdit_Click(object sender, EventArgs e)
        {
            // Enters edit mode on the credential currently shown; the id box stays disabled
            // because validCredential recomputes the id from card number and bits.
            txtCredentialId.Enabled = false;
            btnCredentialSave.Enabled = true;
            btnCredentialNew.Enabled = false;
            btnCredentialEdit.Enabled = false;
            btnCredentialCancel.Enabled = true;
            groupCredentialDetails.Enabled = true;
            btnSetDefaultValues.Enabled = true;
            lblCardNo.Visible = true;
            lblEscortId.Visible = true;
            lblCredentialId.Visible = true;
            lblEmployeeId.Visible = true;
        }

        //save the credential.
        private void btnCredentialSave_Click(object sender, EventArgs e)
        {
            // Same validation as Add; on success the current detail values are saved over the
            // stored credential and the grids refreshed.
            if (validCredential())
            {
                try
                {
                    cswEmployee.saveCredential(credential);
                    InitializeComponents();
                    showEmployeeCredential();
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
                // Button control
                btnCredentialSave.Enabled = false;
                // As with Add, view mode is restored even when saveCredential threw.
                btnCredentialNew.Enabled = true;
                btnCredentialEdit.Enabled = true;
                btnCredentialCancel.Enabled = false;
                groupCredentialDetails.Enabled = false;                
                lblCardNo.Visible = false;
                lblEscortId.Visible = false;
                lblCredentialId.Visible = false;
                lblEmployeeId.Visible = false;
            }
        }

        //Cancel the save i.e edit.
        private void btnCredentialCancel_Click(object sender, EventArgs e)
        {
            // Leaves New or Edit mode without saving; the detail boxes keep whatever was typed
            // until the next selection or reset.
            btnCredentialSave.Enabled = false;
            btnCredentialNew.Enabled = true;
            btnCredentialEdit.Enabled = true;
            btnCredentialCancel.Enabled = false;
            btnCredentialAdd.Enabled = false;
            groupCredentialDetails.Enabled = false;
            btnSetDefaultValues.Enabled = false;
            lblCardNo.Visible = false;
            lblEscortId.Visible = false;
            lblCredentialId.Visible = false;
            lblEmployeeId.Visible = false;
        }

        //Refresh the Credential
        private void btnCredentialRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the cached lists, then the credential grid for the id in txtEmployeeId.
            InitializeComponents();
            showEmployeeCredential();
        }
        #endregion

        /// <summary>
        /// Select check box for AccessGroup for an employee
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccessGroupEdit_Click(object sender, EventArgs e)
        {
            // Replaces the employee's groups with every access group so any can be ticked; the
            // designer checkbox column stays at index 0, leaving the group id at index 1.
            cswEmployee.FillDataQ(dgvEmployeeAcessGroup, "SELECT accessgroupid, name FROM accessgroup");
            foreach (DataGridViewRow row in dgvEmployeeAcessGroup.Rows)
            {
                // Every box is unticked first, so a group ends up ticked only if it is in
                // employee.AccessGroups.
                row.Cells[0].Value = false;
            }
            foreach (DataGridViewRow row in dgvEmployeeAcessGroup.Rows)
            {
                //Tick the checkbox of every access group the employee already has (an employee may have more than one).
                if (employee.AccessGroups.Count > 0)
                {
                    foreach (int accessGroupId in employee.AccessGroups)
                    {
                        // Example: with AccessGroups holding 3 and 5, the rows whose id cell is 3
                        // or 5 are ticked and the rest stay false.
                        if (int.Parse(row.Cells[1].Value.ToString()) == accessGroupId)
                        {
                            row.Cells[0].Value = true;
                        }
                    }
                } 
            }
            //Show checkbox for access groups
            dgvEmployeeAcessGroup.Columns[0].Visible = true;
            // Save is enabled only here, so a save always follows an Edit that set every checkbox
            // to a bool.
            btnAccessGroupSave.Enabled = true;
            btnAccessGroupEdit.Enabled = false;            
        }

        /// <summary>
        /// Save Selected AccessGroup for a perticular employee.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccessGroupSave_Click(object sender, EventArgs e)
        {
            dgvEmployeeAcessGroup.Columns[0].Visible = false;            
            // The list is rebuilt from the ticks rather than merged, so an unticked group is
            // removed from the employee.
            employee.AccessGroups.Clear();
            foreach (DataGridViewRow row in dgvEmployeeAcessGroup.Rows)
            {
                // Values are either the bools set during Edit or the column's true/false strings
                // after a click; bool.Parse reads both because it ignores case.
                if (bool.Parse(row.Cells[0].Value.ToString()))
                {
                   employee.AccessGroups.Add(row.Cells[1].Value);
                }
            }
            
            // The saved list is then redisplayed from the database with the checkboxes hidden
            // again.
            cswEmployee.saveEmployeeAccessGroups(employee);
                
            showEmployeeAccessGroup(); 
            btnAccessGroupEdit.Enabled = true;
            btnAccessGroupSave.Enabled = false;
        }

        /// <summary>
        /// Refresh the al AccessGroup for a employee.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccessGroupReshresh_Click(object sender, EventArgs e)
        {
            // Discards unsaved ticks by hiding the checkbox column and reloading only the
            // employee's own groups.
            dgvEmployeeAcessGroup.Columns[0].Visible = false;            
            showEmployeeAccessGroup();
            btnAccessGroupEdit.Enabled = true;
            btnAccessGroupSave.Enabled = false;
        }

        /// <summary>
        /// Subscribed to groupBox9.Enter in InitializeComponent, so it must exist although it has
        /// no body.
        /// </summary>
        private void groupBox9_Enter(object sender, EventArgs e)
        {

        }

        //Refresh the employee.
        private void btnRefreshEmployee_Click(object sender, EventArgs e)
        {
            // Reloads the lists and the employee grid first, then ensures the unknown-card and
            // demo access-group records exist, as the Load handler does.
            InitializeComponents();
            showEmployee();

            //Add Unknown card in data base if not exsit.
            cswEmployee.addUnknownCards();
            showEmployeeCredential();

            //Add Demo AccessGroup to Demo Employee if not exsit.
            cswEmployee.addAccessGroup2DemoEmployee();
        }

        /// <summary>
        /// To handle the situation if enduser clicks on the New button of employee
        /// </summary>
        public void enableTextBox()
        {
            // Text boxes unlock through ReadOnly while the combo and pickers use Enabled;
            // groupEmployee must also be enabled for any of them to take input.
            txtEmployeeId.ReadOnly = false;
            cmbDepartment.Enabled = true;
            txtName.ReadOnly = false;
            txtEmployeeCode.ReadOnly = false;
            dtpJoingDate.Enabled = true;
            dtpLeavingDate.Enabled = true;
        }

        /// <summary>
        /// Disable the text box
        /// </summary>
        public void disableTextBox()
        {
            // Reverse of enableTextBox, called after an employee is added or the add is cancelled.
            txtEmployeeId.ReadOnly = true;
            cmbDepartment.Enabled = false;
            txtName.ReadOnly = true;
            txtEmployeeCode.ReadOnly = true;
            dtpJoingDate.Enabled = false;
            dtpLeavingDate.Enabled = false;
        }

        /// <summary>
        /// Click on the New button for an Employee
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmployeeNew_Click(object sender, EventArgs e)
        {            
            // Dates are set before resetEmployee, which leaves the pickers alone, so a new
            // employee starts from today and ten years before the valid-upto picker's MaxDate.
            dtpJoingDate.Value = DateTime.Today;
            dtpLeavingDate.Value = dtpLeavingDate.MaxDate.AddYears(-10);
            enableTextBox();
            resetEmployee();
            groupEmployee.Enabled = true;
            // Add mode ends only through a successful Add or through Cancel.
            btnEmoloyeeAdd.Enabled = true;
            btnEmployeeNew.Enabled = false;

        }

        /// <summary>
        /// Add the new employee
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmoloyeeAdd_Click(object sender, EventArgs e)
        {
            // validEmployee writes into the shared employee field, the object last set by
            // loadEmployee, and that object is what addEmployee receives.
            if (validEmployee(employee))
            {
                try
                {
                    cswEmployee.addEmployee(employee);
                    InitializeComponents();
                    btnEmoloyeeAdd.Enabled = false;
                    btnEmployeeNew.Enabled = true;
                    groupEmployee.Enabled = false;
                    // Fields lock and the grid refreshes only after addEmployee succeeds; on an
                    // exception the form stays in add mode with the message shown.
                    disableTextBox();
                    showEmployee();
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }           
             
        }

        /// <summary>
        /// To delete the credential: it is transferred away from the employee back to the unassigned cards.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        { 
            // The detail boxes must pass full credential validation, including a non-empty
            // employee id, before the credential goes to transferCredential.
            if (validCredential())
            {
                cswEmployee.transferCredential(credential);
                // Reloads the unassigned list with the same lastupdated-descending query used
                // after Add.
                cswEmployee.FillDataQ(dgvUnassignedCredentials, "SELECT credentialid,cardnumber,noofbits FROM Credential WHERE employeeid=0 AND Credentialid !=0 ORDER BY lastupdated desc");
                InitializeComponents();
                showEmployeeCredential();
            }
        }

        /// <summary>
        /// Cancel th add the employee
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmployeeCancel_Click(object sender, EventArgs e)
        {
            // Drops the add without saving: lists and grid reload and the employee fields lock
            // again.
            InitializeComponents();
            btnEmoloyeeAdd.Enabled = false;
            btnEmployeeNew.Enabled = true;
            groupEmployee.Enabled = false;
            disableTextBox();
            showEmployee();
        }

        /// <summary>
        /// Create Excel Sheet for mass uploading of employee
        /// Ref: http://support.microsoft.com/kb/301982
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateExcelSheet_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the whole Excel build and returns to default once
            // CreateExcelSheet returns, on success or failure.
            Cursor.Current = Cursors.WaitCursor;
            CreateExcelSheet();            
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Create the Excel sheet with the present employees, ready for new rows to be entered.
        /// </summary>
        public void CreateExcelSheet()
        {
            // open excel
            Wapp = new Microsoft.Office.Interop.Excel.Application();
            // Excel stays hidden while the sheet is built and is shown only after the save
            // succeeds.
            Wapp.Visible = false;
            //http://support.microsoft.com/kb/301982
            Microsoft.Office.Interop.Excel.Workbook Workbook = Wapp.Workbooks.Add(true);
            // A fresh workbook whose active sheet is renamed and filled below; Wapp keeps this
            // Excel instance so processExcelSheet can reuse it.
            Microsoft.Office.Interop.Excel.Worksheet Worksheet = (Microsoft.Office.Interop.Excel.Worksheet)Workbook.ActiveSheet;

            try
            {
                try
                {//delete existing file
                    // Same path as ExcelFile; File.Delete does not throw when the file is absent,
                    // so this fails only when the file cannot be removed, for example while it is
                    // open.
                    System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\SoltatorEmployee.xls");
                }
                catch (Exception exp)
                {
                    MessageBox.Show("Could not delete previous file because: \r\n" + exp.Message + "\r\n");
                    // Returns before anything is written, so no new file replaces the old one.
                    return;
                }
                //Name sheet
                Worksheet.Name = "Employee";
                //create header text  //A1:A1
                createHeaders(Worksheet, 1, 1, "EmployeeId", "A1", "A1", 1, 12);
                // Headers occupy row 1, columns A to F, in the order of showEmployee's select
                // list; the last argument sets each column width, for example 35 for the name
                // column.
                createHeaders(Worksheet, 1, 2, "Employree Name", "B1", "B1", 1, 35);
                createHeaders(Worksheet, 1, 3, "Department", "C1", "C1", 1, 13);
                createHeaders(Worksheet, 1, 4, "Employee Code", "D1", "D1", 1, 15);
                createHeaders(Worksheet, 1, 5, "Joining Date", "E1", "E1", 1, 20);
                createHeaders(Worksheet, 1, 6, "Valid Upto", "F1", "F1", 1, 20);
                // Formatting whole columns E and F covers both the copied rows and any rows typed
                // in later.
                Worksheet.get_Range("E1", "E1").EntireColumn.NumberFormat = "yyyy/MM/dd";
                Worksheet.get_Range("F1", "F1").EntireColumn.NumberFormat = "yyyy/MM/dd";
                //making drop down to select department.
                ArrayList departmentList = cswEmployee.getDepartments();
                // ToArray(typeof(string)) requires every department entry to be a string;
                // otherwise it throws and the outer catch reports the failure and quits Excel.
                string delimJoinedList = string.Join(",", (string[])departmentList.ToArray(typeof(string)));
                try
                {
                    // Column C gets a list validation built from the comma-joined department
                    // names; the warning alert style warns on other values rather than blocking
                    // them, and a failure here is only logged so the sheet is still created.
                    Excel.Range rangeValidate = Worksheet.get_Range("C1", "C1").EntireColumn as Excel.Range;
                    rangeValidate.Validation.Add(
                    Excel.XlDVType.xlValidateList,
                    Excel.XlDVAlertStyle.xlValidAlertWarning,
                    System.Type.Missing, //operator
                    delimJoinedList, //formula1
                    System.Type.Missing);  //formula2
                }
                catch (Exception exp)
                {
                    Console.WriteLine("Caught an Exception while trying to make some Drop Downs:\r\n" + exp.ToString());
                }

                //Loop to feed the excel sheet with employee list.
                for (int i = 0; i < dgvEmployeeList.Rows.Count; i++)
                {
                    DataGridViewRow row = dgvEmployeeList.Rows[i];
                    for (int j = 0; j < row.Cells.Count; j++)
                    {
                        DataGridViewCell cell = row.Cells[j];
                        try
                        {
                            // Grid row i goes to sheet row i + 2 below the header, and grid column
                            // j to sheet column j + 1; for example the first employee's name lands
                            // in B2.
                            Worksheet.Cells[i+2, j+1 ] = cell.Value == null ? "" : cell.Value.ToString();
                            // Existing employees are shown gray so they stand apart from new rows,
                            // which processExcelSheet later colors by result.
                            Worksheet.get_Range("A" + (i + 2), "G" + (i + 2)).Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Gray);
                        }
                        catch (Exception exp)
                        {
                            MessageBox.Show(exp.Message);
                        }

                    }
                }
                // With 4 employees, rows 2 to 5 are gray and row 6, the first free row, is set
                // black for the user's first entry.
                Worksheet.get_Range("A" + (dgvEmployeeList.Rows.Count + 2), "G" + (dgvEmployeeList.Rows.Count + 2)).Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
                
                //Save the excel sheet.
                Worksheet.SaveAs(Environment.GetFolderPath(
                                  Environment.SpecialFolder.Personal)
                                  + "\\SoltatorEmployee.xls",
                                  Excel.XlFileFormat.xlExcel2,
                                  "",
                                  "",
                                  false, false,
                                  true,
                                  "",
                                  "",
                                  "");
                //make excel visible for the enduser.Instead of just sitting in the background.
                Wapp.Visible = true;
            }
            catch (Exception exp)
            {
                // Any failure after the workbook exists is shown and the Excel instance is closed.
                MessageBox.Show("Could not create the require excel sheet: \r\n" + exp.Message + "\r\n");
                Worksheet = null;
                Workbook = null;
                Wapp.Quit();
            }
            //for more information refour link how to create open and use excel file in c#
            //http://support.microsoft.com/kb/301982
            Wapp.UserControl = true;
        }

        /// <summary>
        /// Create header for excel sheet. It's get mrge acroos multiple column if required.
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="htext"></param>
        /// <param name="cell1"></param>
        /// <param name="cell2"></param>
        /// <param name="mergeColumns"></param>
        /// <param name="size"></param>
        public void createHeaders(Excel.Worksheet worksheet, int row, int col, string htext, string cell1, string cell2, int mergeColumns, int size)
        {
            // Writes one header cell and styles the range cell1:cell2; every call here passes a
            // single cell, so the merge covers just that cell.
            Excel.Range headerRange = null;
            worksheet.Cells[row, col] = htext;
            headerRange = worksheet.get_Range(cell1, cell2);
            headerRange.Merge(mergeColumns);
            headerRange.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
            headerRange.Borders.Color = System.Drawing.Color.Black.ToArgb();
            headerRange.Font.Bold = true;
            // ColumnWidth applies to the whole column, so the header call also sizes every data
            // cell beneath it.
            headerRange.ColumnWidth = size;
        }

        /// <summary>
        /// Subscribed to groupBox1.Enter in InitializeComponent; it has no body but must remain
        /// while that subscription does.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// To commit the excel sheet to database. 
        /// Container header and column is collector of that Excel Sheet.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddExcelSheet_Click(object sender, EventArgs e)
        {
            // Keeps the wait cursor up while processExcelSheet reads and saves the workbook.
            Cursor.Current = Cursors.WaitCursor;
            processExcelSheet();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// To commit the excel sheet to database.
        /// </summary>
        private void processExcelSheet()
        {            
            Microsoft.Office.Interop.Excel.Workbook Workbook = null;
            //Open excel sheet 
            //http://support.microsoft.com/kb/301982
            if (Wapp == null) Wapp = new Microsoft.Office.Interop.Excel.Application();
            // Opens the workbook at ExcelFile, reusing the Excel instance from CreateExcelSheet if
            // this form made one, otherwise the one started just above.
            Workbook = Wapp.Workbooks.Open(ExcelFile, 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", true, false, 0, true, 1, 0);
            // New rows start right after the copied employees: with 3 grid rows, row 1 is the
            // header, rows 2 to 4 hold existing employees and reading starts at row 5. This relies
            // on the grid holding as many rows as when the sheet was written.
            int irow = dgvEmployeeList.RowCount + 2; //2 is for Container header 
            Microsoft.Office.Interop.Excel.Worksheet Worksheet = (Microsoft.Office.Interop.Excel.Worksheet)Workbook.ActiveSheet;
            try
            {
                // Reading stops at the first row whose column A is empty, so rows after a blank
                // EmployeeId cell are never imported.
                while (((Excel.Range)Worksheet.Cells[irow, 1]).Value2 != null)
                {
                    try
                    {
                        // A fresh Employee per row, separate from the form's employee field, so
                        // sheet rows never change the employee shown on screen.
                        Employee employee = new Employee();

                        //EmployeeId validation
                        try
                        {
                            // Value2 of a numeric cell is a double and Convert.ToInt32 rounds it;
                            // text that is not a number throws, the cell gets a comment, and the
                            // row still goes on to addEmployee with the id left unset.
                            employee.EmployeeId = Convert.ToInt32(((Excel.Range)Worksheet.Cells[irow, 1]).Value2);
                        }
                        catch
                        {
                            //Setting comment if found any invalid value in emplyeeid.
                            ((Microsoft.Office.Interop.Excel.Range)Worksheet.Cells[irow, 1]).AddComment("Enter Valid EmployeeId.It should be Integer value.");
                        }

                        //Name validation
                        try
                        {
                            // An empty cell has a null Value2, so ToString throws and the cell
                            // gets a comment instead of a name.
                            employee.Name = ((Excel.Range)Worksheet.Cells[irow, 2]).Value2.ToString();
                        }
                        catch
                        {
                            //Setting comment if found any invalid value in Name  .                        
                            ((Microsoft.Office.Interop.Excel.Range)Worksheet.Cells[irow, 2]).AddComment("Please check Name you have entered it contains invalid text.");
                        }

                        //Department 
                        try
                        {
                            String department = ((Excel.Range)Worksheet.Cells[irow, 3]).Value2.ToString();
                            // The department is looked up by the name chosen from the column C
                            // list; a missing cell or failed lookup stores department 0 and
                            // comments the cell.
                            employee.DepartmentId = cswEmployee.GetDepartmentId(department);
                        }
                        catch (Exception)
                        {
                            employee.DepartmentId = 0;
                            //Setting comment if found any invalid value in Department.
                            ((Microsoft.Office.Interop.Excel.Range)Worksheet.Cells[irow, 3]).AddComment("Enter Valid DepartmentId.It should be Integervalue.");
                        }

                        

                        //Employeecode validation
                        try
                        {
                            // An empty or missing code falls back to the id as text, as
                            // validEmployee does on the form.
                            employee.EmployeeCode = ((Excel.Range)Worksheet.Cells[irow, 4]).Value2.ToString();
                            if (employee.EmployeeCode == "")
                            {
                                employee.EmployeeCode = employee.EmployeeId.ToString();
                            }
                        }
                        catch { employee.EmployeeCode = employee.EmployeeId.ToString(); }

                        //joiningdate validation

                        try
                        {
                            DateTime maxDate = new DateTime(2036, 12, 31);
                            DateTime minDate = new DateTime(1970, 01, 01);
                            // Text returns the cell's displayed string, in the yyyy/MM/dd format
                            // CreateExcelSheet set, and Convert.ToDateTime parses it.
                            DateTime jdate = Convert.ToDateTime(((Excel.Range)(Worksheet.Cells[irow, 5])).Text);
                            // A parsed date outside the inclusive range just above is replaced by
                            // a fixed default without a comment; only unparseable text gets a
                            // comment.
                            if (jdate <= maxDate && jdate >= minDate)
                            {
                                employee.JoiningDate = jdate;
                            }
                            else
                            {
                                employee.JoiningDate = new DateTime(2000, 1, 1);
                            }
                        }
                        catch
                        {
                            //Setting comment if found any invalid value in joining date.
                            ((Microsoft.Office.Interop.Excel.Range)Worksheet.Cells[irow, 5]).AddComment("Pleasew check if JoiningDate is less than 2036/12/31.");
                            employee.JoiningDate = new DateTime(2000, 1, 1);
                        }

                        //Leaving date validation
                        try
                        {
                            DateTime maxDate = new DateTime(2036, 12, 31);
                            // The leaving date has its own, later lower bound, and out-of-range
                            // dates fall back to the upper bound itself.
                            DateTime minDate = new DateTime(2000, 01, 01);
                            DateTime ldate = Convert.ToDateTime(((Excel.Range)Worksheet.Cells[irow, 6]).Text);
                            if (ldate <= maxDate && ldate >= minDate)
                            {
                                employee.LeavingDate = ldate;
                            }
                            else
                            {
                                employee.LeavingDate = new DateTime(2036, 12, 31);
                            }
                        }
                        catch
                        {
                            //Setting comment if found any invalid value in leaving date.
                            ((Microsoft.Office.Interop.Excel.Range)Worksheet.Cells[irow, 6]).AddComment("Pleasew check if LeavingDate is less than 2036/12/31.");
                            employee.LeavingDate = new DateTime(2036, 12, 31);
                        }


                        // addEmployee decides the row's result: green with comments and column G
                        // cleared on success, red with Not added and the exception text in a
                        // column G comment on failure.
                        try
                        { 
                            //using cswobj to add employee to databse.
                            cswEmployee.addEmployee(employee);

                            //Change the color of the row as a signle of successfull saving.
                            Worksheet.get_Range("A" + irow , "G" + irow ).Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Green);
                            Worksheet.get_Range("A" + irow , "G" + irow ).ClearComments(); //clear comments if not found any error.
                            // Clearing G removes a Not added mark left by an earlier failed run on
                            // the same row.
                            Worksheet.get_Range("G" + irow , "G" + irow ).ClearContents(); //make space for exception column, to display exception message.
                        }
                        catch (Exception x)
                        {
                            //change the color of the column to red
                            Worksheet.get_Range("A" + irow , "G" + irow ).Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
                            Worksheet.Cells[irow, 7] = "Not added";
                            //Exception 
                            ((Microsoft.Office.Interop.Excel.Range)Worksheet.Cells[irow, 7]).AddComment("Exception occured: \r\n" + x.Message);
                        }
                        //increment row.
                        irow++;
                    }
                    catch (Exception x)
                    {
                        //if we get some unusal error then set it to red row and column.
                        Worksheet.get_Range("A" + irow, "G" + irow).Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
                        // Catches failures outside the addEmployee call and marks the row the same
                        // way; irow still advances so the loop cannot stick on one row.
                        Worksheet.Cells[irow, 7] = "Not added";
                        ((Microsoft.Office.Interop.Excel.Range)Worksheet.Cells[irow, 7]).AddComment("Exception occured: \r\n" + x.Message);
                        //increment row.
                        irow++;
                    }

                }
                
                //final save after commit excel sheet
                Worksheet.SaveAs(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SoltatorEmployee.xls",
                                  Excel.XlFileFormat.xlExcel2, "",
                                  "",
                                  false, false,
                                  false,
                                  "", "", "");
            }
            catch (Exception x)
            {
                //handle any unknown exception.
                MessageBox.Show("Error while processing data from excel sheet:\r\n" + x.Message);

                // The workbook is saved even after an unexpected error, keeping the colors and
                // comments written so far.
                Worksheet.SaveAs(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SoltatorEmployee.xls",
                                  Excel.XlFileFormat.xlExcel2, "",
                                  "",
                                  false, false,
                                  false,
                                  "", "", "");
            }

            //Making excel file visible for the endduser
            Wapp.Visible = true;
            //Refresh 
            InitializeComponents();
            // After this refresh the grid has more rows, so a later import on the same file starts
            // further down: 3 employees plus 2 imported rows give 5, and the next run begins at
            // row 7, just below them.
            showEmployee();
        }

        /// <summary>
        /// Convert any unassigned to assigned.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend2Text_Click(object sender, EventArgs e)
        {
            // Needs a selected row in the unassigned grid; copies its card number, id and bit
            // count into the details, and validCredential later derives the id again from number
            // and bits.
            txtCredentialCardNo.Text = dgvUnassignedCredentials.SelectedRows[0].Cells["cardnumber"].Value.ToString();
            txtCredentialId.Text=dgvUnassignedCredentials.SelectedRows[0].Cells["credentialid"].Value.ToString();
            txtNoOfBits.Text = dgvUnassignedCredentials.SelectedRows[0].Cells["noofbits"].Value.ToString();
        }

        /// <summary>
        /// Refresh Unassinged card if one is transfered into Credential area.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefreshUnassignedCard_Click(object sender, EventArgs e)
        {
            // Same unassigned filter as at load: employee 0, credential id not 0, not disabled.
            cswEmployee.FillDataQ(dgvUnassignedCredentials, "SELECT credentialid,cardnumber,noofbits FROM Credential WHERE employeeid=0 AND Credentialid !=0 AND deleted=0");
        }

        /// <summary>
        /// Edit Employee's Area
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmployeeAreaEdit_Click(object sender, EventArgs e)
        {
            // Loads every area so any can be ticked; with the checkbox column first, Name is
            // column 1 and AreaId column 2.
            cswEmployee.FillDataQ(dgvEmployeeArea, "SELECT Name,AreaId FROM area");
            foreach (DataGridViewRow row in dgvEmployeeArea.Rows)
            {
                // All boxes are cleared before ticking those in employee.InvitableArea, so only
                // saved areas start ticked.
                row.Cells[0].Value = false;
            }
            foreach (DataGridViewRow row in dgvEmployeeArea.Rows)
            {
                //Tick the checkbox of every area already allowed for the employee's visitors.
                if (employee.InvitableArea.Count > 0)
                {
                    foreach (int areaId in employee.InvitableArea)
                    {
                        // Example: an InvitableArea holding 4 ticks only the row whose AreaId cell
                        // is 4.
                        if (int.Parse(row.Cells[2].Value.ToString()) == areaId)
                        {
                            row.Cells[0].Value = true;
                        }
                    }
                }
            }
            //Show checkbox for areas
            dgvEmployeeArea.Columns[0].Visible = true;
            btnEmployeeAreaSave.Enabled = true;
            btnEmployeeAreaEdit.Enabled = false;
        }

        /// <summary>
        /// Save the employee Area.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmployeeAreaSave_Click(object sender, EventArgs e)
        {
            dgvEmployeeArea.Columns[0].Visible = false;
            // Rebuilt from the ticks, so unticking an area removes it for this employee on save.
            employee.InvitableArea.Clear();
            foreach (DataGridViewRow row in dgvEmployeeArea.Rows)
            {
                // Parses either the bool set during Edit or the column's string value, both
                // accepted by bool.Parse.
                if (bool.Parse(row.Cells[0].Value.ToString()))
                {
                    //Column 0 holds the checkbox, so the area id is in column 2.
                    employee.InvitableArea.Add(row.Cells[2].Value);
                }
            }
            // Saves the rebuilt list, then reloads the employee's own areas in place of the full
            // area list.
            cswEmployee.saveEmployeeArea(employee);
            showEmployeeArea();
            btnEmployeeAreaSave.Enabled = false;
            btnEmployeeAreaEdit.Enabled = true;
        }

        /// <summary>
        /// Refresh the Employee area list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmployeeAreaRefresh_Click(object sender, EventArgs e)
        {
            // Throws away unsaved ticks by hiding the checkboxes and reloading only the employee's
            // areas.
            dgvEmployeeArea.Columns[0].Visible = false;
            showEmployeeArea();
            btnEmployeeAreaSave.Enabled = false;
            btnEmployeeAreaEdit.Enabled = true;
        }

        //Click on "Clear All Unknown Cards" button
        private void btnClearUnknownCards_Click(object sender, EventArgs e)
        {
            //Clean all entry of Unknown cards and dymmy unknown
            cswEmployee.CleareAllCredentials();

            //Add a dymmy unknown card
            cswEmployee.addUnknownCards();

            //Fill unassigned list with the dymmy unknown card
            cswEmployee.FillDataQ(dgvUnassignedCredentials, "SELECT credentialid,cardnumber,noofbits FROM Credential WHERE employeeid=0 AND Credentialid !=0 AND deleted=0");
        }

        /// <summary>
        /// Subscribed to lblEmployeeId.Click in InitializeComponent; empty, but that subscription
        /// needs it to exist.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {

        }

        // Click on "Set Default Values" button
        private void btnSetDefaultValues_Click(object sender, EventArgs e)
        {
            // The button disables itself after use; New or Edit enables it again.
            setDefaultValues();
            btnSetDefaultValues.Enabled = false;
        }

    }

}
