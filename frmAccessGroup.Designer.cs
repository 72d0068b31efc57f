namespace Soltator.CentralStation
{
    partial class frmAccessGroup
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupAccessGroup = new System.Windows.Forms.GroupBox();
            this.btnAccessGroupCancel = new System.Windows.Forms.Button();
            this.btnAccessGroupNew = new System.Windows.Forms.Button();
            this.dgvAccessGroup = new System.Windows.Forms.DataGridView();
            this.accessgroupid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAccessGroupAdd = new System.Windows.Forms.Button();
            this.btnAccessGroupDelete = new System.Windows.Forms.Button();
            this.btnAccessGroupRefresh = new System.Windows.Forms.Button();
            this.groupAreaSchedule = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvAreaSchedule = new System.Windows.Forms.DataGridView();
            this.btnASAdd = new System.Windows.Forms.Button();
            this.btnASDelete = new System.Windows.Forms.Button();
            this.cmbSchedule = new System.Windows.Forms.ComboBox();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.btnASSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnASEdit = new System.Windows.Forms.Button();
            this.groupEmployee = new System.Windows.Forms.GroupBox();
            this.btnEmployeeCancel = new System.Windows.Forms.Button();
            this.btnEmployeeAdd = new System.Windows.Forms.Button();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.btnEmployeeRefresh = new System.Windows.Forms.Button();
            this.dgvEmployee = new System.Windows.Forms.DataGridView();
            this.columnChkBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnEmployeeEdit = new System.Windows.Forms.Button();
            this.btnEmployeeSave = new System.Windows.Forms.Button();
            this.groupFilter = new System.Windows.Forms.GroupBox();
            this.chkEmployee = new System.Windows.Forms.CheckBox();
            this.chkEmployeeType = new System.Windows.Forms.CheckBox();
            this.chkDesignation = new System.Windows.Forms.CheckBox();
            this.chkDepartment = new System.Windows.Forms.CheckBox();
            this.chkEstablishment = new System.Windows.Forms.CheckBox();
            this.chkDivision = new System.Windows.Forms.CheckBox();
            this.chbFilter = new System.Windows.Forms.CheckBox();
            this.btnFilterInfo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.rtxtFilterString = new System.Windows.Forms.RichTextBox();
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
            this.groupBox1.SuspendLayout();
            this.groupAccessGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessGroup)).BeginInit();
            this.groupAreaSchedule.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaSchedule)).BeginInit();
            this.groupEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.groupFilter.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupAccessGroup);
            this.groupBox1.Controls.Add(this.btnAccessGroupRefresh);
            this.groupBox1.Controls.Add(this.groupAreaSchedule);
            this.groupBox1.Controls.Add(this.groupEmployee);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(979, 637);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Access Group Details";
            // 
            // groupAccessGroup
            // 
            this.groupAccessGroup.Controls.Add(this.btnAccessGroupCancel);
            this.groupAccessGroup.Controls.Add(this.btnAccessGroupNew);
            this.groupAccessGroup.Controls.Add(this.dgvAccessGroup);
            this.groupAccessGroup.Controls.Add(this.btnAccessGroupAdd);
            this.groupAccessGroup.Controls.Add(this.btnAccessGroupDelete);
            this.groupAccessGroup.Location = new System.Drawing.Point(9, 489);
            this.groupAccessGroup.Name = "groupAccessGroup";
            this.groupAccessGroup.Size = new System.Drawing.Size(964, 142);
            this.groupAccessGroup.TabIndex = 2;
            this.groupAccessGroup.TabStop = false;
            this.groupAccessGroup.Text = "List of Access Groups";
            // 
            // btnAccessGroupCancel
            // 
            this.btnAccessGroupCancel.Enabled = false;
            this.btnAccessGroupCancel.Location = new System.Drawing.Point(4, 81);
            this.btnAccessGroupCancel.Name = "btnAccessGroupCancel";
            this.btnAccessGroupCancel.Size = new System.Drawing.Size(58, 23);
            this.btnAccessGroupCancel.TabIndex = 3;
            this.btnAccessGroupCancel.Text = "Cancel";
            this.btnAccessGroupCancel.UseVisualStyleBackColor = true;
            this.btnAccessGroupCancel.Click += new System.EventHandler(this.btnScheduleCancel_Click);
            // 
            // btnAccessGroupNew
            // 
            this.btnAccessGroupNew.Location = new System.Drawing.Point(4, 19);
            this.btnAccessGroupNew.Name = "btnAccessGroupNew";
            this.btnAccessGroupNew.Size = new System.Drawing.Size(58, 25);
            this.btnAccessGroupNew.TabIndex = 0;
            this.btnAccessGroupNew.Text = "New";
            this.btnAccessGroupNew.UseVisualStyleBackColor = true;
            this.btnAccessGroupNew.Click += new System.EventHandler(this.btnAccessGroupNew_Click);
            // 
            // dgvAccessGroup
            // 
            this.dgvAccessGroup.AllowUserToAddRows = false;
            this.dgvAccessGroup.AllowUserToDeleteRows = false;
            this.dgvAccessGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccessGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accessgroupid,
            this.AGname});
            this.dgvAccessGroup.Location = new System.Drawing.Point(68, 19);
            this.dgvAccessGroup.MultiSelect = false;
            this.dgvAccessGroup.Name = "dgvAccessGroup";
            this.dgvAccessGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccessGroup.Size = new System.Drawing.Size(889, 117);
            this.dgvAccessGroup.TabIndex = 1;
            this.dgvAccessGroup.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvAccessGroup_RowsAdded);
            this.dgvAccessGroup.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvAccessGroup_RowsRemoved);
            this.dgvAccessGroup.SelectionChanged += new System.EventHandler(this.dgvAccessGroup_SelectionChanged);
            // 
            // accessgroupid
            // 
            this.accessgroupid.HeaderText = "AccessGroupId";
            this.accessgroupid.Name = "accessgroupid";
            this.accessgroupid.ReadOnly = true;
            // 
            // AGname
            // 
            this.AGname.HeaderText = "Name";
            this.AGname.Name = "AGname";
            this.AGname.ReadOnly = true;
            // 
            // btnAccessGroupAdd
            // 
            this.btnAccessGroupAdd.Enabled = false;
            this.btnAccessGroupAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccessGroupAdd.Location = new System.Drawing.Point(4, 50);
            this.btnAccessGroupAdd.Name = "btnAccessGroupAdd";
            this.btnAccessGroupAdd.Size = new System.Drawing.Size(58, 25);
            this.btnAccessGroupAdd.TabIndex = 2;
            this.btnAccessGroupAdd.Text = "Add";
            this.btnAccessGroupAdd.UseVisualStyleBackColor = true;
            this.btnAccessGroupAdd.Click += new System.EventHandler(this.btnAccessGroupAdd_Click);
            // 
            // btnAccessGroupDelete
            // 
            this.btnAccessGroupDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccessGroupDelete.Location = new System.Drawing.Point(4, 111);
            this.btnAccessGroupDelete.Name = "btnAccessGroupDelete";
            this.btnAccessGroupDelete.Size = new System.Drawing.Size(58, 25);
            this.btnAccessGroupDelete.TabIndex = 4;
            this.btnAccessGroupDelete.Text = "Delete";
            this.btnAccessGroupDelete.UseVisualStyleBackColor = true;
            this.btnAccessGroupDelete.Click += new System.EventHandler(this.btnAccessGroupDelete_Click);
            // 
            // btnAccessGroupRefresh
            // 
            this.btnAccessGroupRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccessGroupRefresh.Location = new System.Drawing.Point(900, 464);
            this.btnAccessGroupRefresh.Name = "btnAccessGroupRefresh";
            this.btnAccessGroupRefresh.Size = new System.Drawing.Size(59, 25);
            this.btnAccessGroupRefresh.TabIndex = 0;
            this.btnAccessGroupRefresh.Text = "Refresh";
            this.btnAccessGroupRefresh.UseVisualStyleBackColor = true;
            this.btnAccessGroupRefresh.Click += new System.EventHandler(this.btnAccessGroupRefresh_Click);
            // 
            // groupAreaSchedule
            // 
            this.groupAreaSchedule.Controls.Add(this.groupBox4);
            this.groupAreaSchedule.Controls.Add(this.btnASAdd);
            this.groupAreaSchedule.Controls.Add(this.btnASDelete);
            this.groupAreaSchedule.Controls.Add(this.cmbSchedule);
            this.groupAreaSchedule.Controls.Add(this.cmbArea);
            this.groupAreaSchedule.Controls.Add(this.btnASSave);
            this.groupAreaSchedule.Controls.Add(this.label2);
            this.groupAreaSchedule.Controls.Add(this.label1);
            this.groupAreaSchedule.Controls.Add(this.btnASEdit);
            this.groupAreaSchedule.Location = new System.Drawing.Point(587, 19);
            this.groupAreaSchedule.Name = "groupAreaSchedule";
            this.groupAreaSchedule.Size = new System.Drawing.Size(386, 439);
            this.groupAreaSchedule.TabIndex = 3;
            this.groupAreaSchedule.TabStop = false;
            this.groupAreaSchedule.Text = "Area Schedule Group";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvAreaSchedule);
            this.groupBox4.Location = new System.Drawing.Point(4, 110);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(374, 323);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "List of Area Schedule";
            // 
            // dgvAreaSchedule
            // 
            this.dgvAreaSchedule.AllowUserToAddRows = false;
            this.dgvAreaSchedule.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAreaSchedule.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAreaSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAreaSchedule.Location = new System.Drawing.Point(6, 19);
            this.dgvAreaSchedule.MultiSelect = false;
            this.dgvAreaSchedule.Name = "dgvAreaSchedule";
            this.dgvAreaSchedule.ReadOnly = true;
            this.dgvAreaSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAreaSchedule.Size = new System.Drawing.Size(362, 295);
            this.dgvAreaSchedule.TabIndex = 0;
            this.dgvAreaSchedule.SelectionChanged += new System.EventHandler(this.dgvAreaSchedule_SelectionChanged);
            // 
            // btnASAdd
            // 
            this.btnASAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnASAdd.Location = new System.Drawing.Point(6, 75);
            this.btnASAdd.Name = "btnASAdd";
            this.btnASAdd.Size = new System.Drawing.Size(46, 25);
            this.btnASAdd.TabIndex = 2;
            this.btnASAdd.Text = "Add";
            this.btnASAdd.UseVisualStyleBackColor = true;
            this.btnASAdd.Click += new System.EventHandler(this.btnASAdd_Click);
            // 
            // btnASDelete
            // 
            this.btnASDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnASDelete.Location = new System.Drawing.Point(164, 75);
            this.btnASDelete.Name = "btnASDelete";
            this.btnASDelete.Size = new System.Drawing.Size(46, 25);
            this.btnASDelete.TabIndex = 5;
            this.btnASDelete.Text = "Delete";
            this.btnASDelete.UseVisualStyleBackColor = true;
            this.btnASDelete.Click += new System.EventHandler(this.btnASDelete_Click);
            // 
            // cmbSchedule
            // 
            this.cmbSchedule.FormattingEnabled = true;
            this.cmbSchedule.Location = new System.Drawing.Point(89, 44);
            this.cmbSchedule.Name = "cmbSchedule";
            this.cmbSchedule.Size = new System.Drawing.Size(121, 21);
            this.cmbSchedule.TabIndex = 1;
            // 
            // cmbArea
            // 
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(89, 17);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(121, 21);
            this.cmbArea.TabIndex = 0;
            // 
            // btnASSave
            // 
            this.btnASSave.Enabled = false;
            this.btnASSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnASSave.Location = new System.Drawing.Point(110, 75);
            this.btnASSave.Name = "btnASSave";
            this.btnASSave.Size = new System.Drawing.Size(46, 25);
            this.btnASSave.TabIndex = 4;
            this.btnASSave.Text = "Save";
            this.btnASSave.UseVisualStyleBackColor = true;
            this.btnASSave.Click += new System.EventHandler(this.btnASSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Schedule";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Area";
            // 
            // btnASEdit
            // 
            this.btnASEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnASEdit.Location = new System.Drawing.Point(58, 75);
            this.btnASEdit.Name = "btnASEdit";
            this.btnASEdit.Size = new System.Drawing.Size(46, 25);
            this.btnASEdit.TabIndex = 3;
            this.btnASEdit.Text = "Edit";
            this.btnASEdit.UseVisualStyleBackColor = true;
            this.btnASEdit.Click += new System.EventHandler(this.btnASrEdit_Click);
            // 
            // groupEmployee
            // 
            this.groupEmployee.Controls.Add(this.btnEmployeeCancel);
            this.groupEmployee.Controls.Add(this.btnEmployeeAdd);
            this.groupEmployee.Controls.Add(this.cbSelectAll);
            this.groupEmployee.Controls.Add(this.btnEmployeeRefresh);
            this.groupEmployee.Controls.Add(this.dgvEmployee);
            this.groupEmployee.Controls.Add(this.btnEmployeeEdit);
            this.groupEmployee.Controls.Add(this.btnEmployeeSave);
            this.groupEmployee.Controls.Add(this.groupFilter);
            this.groupEmployee.Enabled = false;
            this.groupEmployee.Location = new System.Drawing.Point(6, 19);
            this.groupEmployee.Name = "groupEmployee";
            this.groupEmployee.Size = new System.Drawing.Size(575, 439);
            this.groupEmployee.TabIndex = 3;
            this.groupEmployee.TabStop = false;
            this.groupEmployee.Text = "Employee";
            // 
            // btnEmployeeCancel
            // 
            this.btnEmployeeCancel.Location = new System.Drawing.Point(507, 409);
            this.btnEmployeeCancel.Name = "btnEmployeeCancel";
            this.btnEmployeeCancel.Size = new System.Drawing.Size(62, 23);
            this.btnEmployeeCancel.TabIndex = 4;
            this.btnEmployeeCancel.Text = "Cancel";
            this.btnEmployeeCancel.UseVisualStyleBackColor = true;
            this.btnEmployeeCancel.Click += new System.EventHandler(this.btnEmployeeCancel_Click);
            // 
            // btnEmployeeAdd
            // 
            this.btnEmployeeAdd.Location = new System.Drawing.Point(315, 409);
            this.btnEmployeeAdd.Name = "btnEmployeeAdd";
            this.btnEmployeeAdd.Size = new System.Drawing.Size(60, 23);
            this.btnEmployeeAdd.TabIndex = 0;
            this.btnEmployeeAdd.Text = "New";
            this.btnEmployeeAdd.UseVisualStyleBackColor = true;
            this.btnEmployeeAdd.Click += new System.EventHandler(this.btnEmployeeAdd_Click);
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Location = new System.Drawing.Point(397, 14);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(70, 17);
            this.cbSelectAll.TabIndex = 0;
            this.cbSelectAll.Text = "Select All";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.Click += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // btnEmployeeRefresh
            // 
            this.btnEmployeeRefresh.Location = new System.Drawing.Point(507, 10);
            this.btnEmployeeRefresh.Name = "btnEmployeeRefresh";
            this.btnEmployeeRefresh.Size = new System.Drawing.Size(62, 23);
            this.btnEmployeeRefresh.TabIndex = 3;
            this.btnEmployeeRefresh.Text = "Refresh";
            this.btnEmployeeRefresh.UseVisualStyleBackColor = true;
            this.btnEmployeeRefresh.Click += new System.EventHandler(this.btnEmployeeRefresh_Click);
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnChkBox});
            this.dgvEmployee.Location = new System.Drawing.Point(397, 37);
            this.dgvEmployee.MultiSelect = false;
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.Size = new System.Drawing.Size(172, 367);
            this.dgvEmployee.TabIndex = 1;
            this.dgvEmployee.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmployee_CellValueChanged);
            this.dgvEmployee.SelectionChanged += new System.EventHandler(this.dgvEmployee_SelectionChanged);
            // 
            // columnChkBox
            // 
            this.columnChkBox.FalseValue = "0";
            this.columnChkBox.HeaderText = "In";
            this.columnChkBox.Name = "columnChkBox";
            this.columnChkBox.TrueValue = "1";
            this.columnChkBox.Width = 25;
            // 
            // btnEmployeeEdit
            // 
            this.btnEmployeeEdit.Location = new System.Drawing.Point(382, 410);
            this.btnEmployeeEdit.Name = "btnEmployeeEdit";
            this.btnEmployeeEdit.Size = new System.Drawing.Size(53, 23);
            this.btnEmployeeEdit.TabIndex = 3;
            this.btnEmployeeEdit.Text = "Edit";
            this.btnEmployeeEdit.UseVisualStyleBackColor = true;
            this.btnEmployeeEdit.Click += new System.EventHandler(this.btnEmployeeEdit_Click);
            // 
            // btnEmployeeSave
            // 
            this.btnEmployeeSave.Enabled = false;
            this.btnEmployeeSave.Location = new System.Drawing.Point(441, 410);
            this.btnEmployeeSave.Name = "btnEmployeeSave";
            this.btnEmployeeSave.Size = new System.Drawing.Size(62, 23);
            this.btnEmployeeSave.TabIndex = 2;
            this.btnEmployeeSave.Text = "Save";
            this.btnEmployeeSave.UseVisualStyleBackColor = true;
            this.btnEmployeeSave.Click += new System.EventHandler(this.btnEmployeeSave_Click);
            // 
            // groupFilter
            // 
            this.groupFilter.Controls.Add(this.chkEmployee);
            this.groupFilter.Controls.Add(this.chkEmployeeType);
            this.groupFilter.Controls.Add(this.chkDesignation);
            this.groupFilter.Controls.Add(this.chkDepartment);
            this.groupFilter.Controls.Add(this.chkEstablishment);
            this.groupFilter.Controls.Add(this.chkDivision);
            this.groupFilter.Controls.Add(this.chbFilter);
            this.groupFilter.Controls.Add(this.btnFilterInfo);
            this.groupFilter.Controls.Add(this.label3);
            this.groupFilter.Controls.Add(this.rtxtFilterString);
            this.groupFilter.Controls.Add(this.tabControlFilter);
            this.groupFilter.Enabled = false;
            this.groupFilter.Location = new System.Drawing.Point(7, 19);
            this.groupFilter.Name = "groupFilter";
            this.groupFilter.Size = new System.Drawing.Size(384, 385);
            this.groupFilter.TabIndex = 3;
            this.groupFilter.TabStop = false;
            this.groupFilter.Text = "Filter";
            // 
            // chkEmployee
            // 
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.Location = new System.Drawing.Point(10, 133);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.Size = new System.Drawing.Size(72, 17);
            this.chkEmployee.TabIndex = 4;
            this.chkEmployee.Text = "Employee";
            this.chkEmployee.UseVisualStyleBackColor = true;
            this.chkEmployee.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
            // 
            // chkEmployeeType
            // 
            this.chkEmployeeType.AutoSize = true;
            this.chkEmployeeType.Location = new System.Drawing.Point(10, 110);
            this.chkEmployeeType.Name = "chkEmployeeType";
            this.chkEmployeeType.Size = new System.Drawing.Size(95, 17);
            this.chkEmployeeType.TabIndex = 3;
            this.chkEmployeeType.Text = "Employee type";
            this.chkEmployeeType.UseVisualStyleBackColor = true;
            this.chkEmployeeType.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
            // 
            // chkDesignation
            // 
            this.chkDesignation.AutoSize = true;
            this.chkDesignation.Location = new System.Drawing.Point(10, 87);
            this.chkDesignation.Name = "chkDesignation";
            this.chkDesignation.Size = new System.Drawing.Size(82, 17);
            this.chkDesignation.TabIndex = 2;
            this.chkDesignation.Text = "Designation";
            this.chkDesignation.UseVisualStyleBackColor = true;
            this.chkDesignation.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
            // 
            // chkDepartment
            // 
            this.chkDepartment.AutoSize = true;
            this.chkDepartment.Location = new System.Drawing.Point(10, 64);
            this.chkDepartment.Name = "chkDepartment";
            this.chkDepartment.Size = new System.Drawing.Size(81, 17);
            this.chkDepartment.TabIndex = 1;
            this.chkDepartment.Text = "Department";
            this.chkDepartment.UseVisualStyleBackColor = true;
            this.chkDepartment.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
            // 
            // chkEstablishment
            // 
            this.chkEstablishment.AutoSize = true;
            this.chkEstablishment.Location = new System.Drawing.Point(10, 41);
            this.chkEstablishment.Name = "chkEstablishment";
            this.chkEstablishment.Size = new System.Drawing.Size(91, 17);
            this.chkEstablishment.TabIndex = 0;
            this.chkEstablishment.Text = "Establishment";
            this.chkEstablishment.UseVisualStyleBackColor = true;
            this.chkEstablishment.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
            // 
            // chkDivision
            // 
            this.chkDivision.AutoSize = true;
            this.chkDivision.Location = new System.Drawing.Point(10, 18);
            this.chkDivision.Name = "chkDivision";
            this.chkDivision.Size = new System.Drawing.Size(63, 17);
            this.chkDivision.TabIndex = 11;
            this.chkDivision.Text = "Division";
            this.chkDivision.UseVisualStyleBackColor = true;
            this.chkDivision.CheckedChanged += new System.EventHandler(this.EmployeeFilterCheckedChanged);
            // 
            // chbFilter
            // 
            this.chbFilter.AutoSize = true;
            this.chbFilter.Location = new System.Drawing.Point(6, 170);
            this.chbFilter.Name = "chbFilter";
            this.chbFilter.Size = new System.Drawing.Size(114, 43);
            this.chbFilter.TabIndex = 5;
            this.chbFilter.Text = "Select all the items\r\nfrom grid on \r\nright side";
            this.chbFilter.UseVisualStyleBackColor = true;
            this.chbFilter.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnFilterInfo
            // 
            this.btnFilterInfo.Location = new System.Drawing.Point(142, 90);
            this.btnFilterInfo.Name = "btnFilterInfo";
            this.btnFilterInfo.Size = new System.Drawing.Size(159, 23);
            this.btnFilterInfo.TabIndex = 1;
            this.btnFilterInfo.Text = "Show Filter Information";
            this.btnFilterInfo.UseVisualStyleBackColor = true;
            this.btnFilterInfo.Click += new System.EventHandler(this.btnFilterInfo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(145, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Filter Information";
            // 
            // rtxtFilterString
            // 
            this.rtxtFilterString.Location = new System.Drawing.Point(142, 27);
            this.rtxtFilterString.Name = "rtxtFilterString";
            this.rtxtFilterString.Size = new System.Drawing.Size(211, 54);
            this.rtxtFilterString.TabIndex = 7;
            this.rtxtFilterString.Text = "";
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabDivision);
            this.tabControlFilter.Controls.Add(this.tabEstablishment);
            this.tabControlFilter.Controls.Add(this.tabDepartment);
            this.tabControlFilter.Controls.Add(this.tabDesignation);
            this.tabControlFilter.Controls.Add(this.tabEmployeeType);
            this.tabControlFilter.Controls.Add(this.tabEmployee);
            this.tabControlFilter.Location = new System.Drawing.Point(118, 119);
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabControlFilter.SelectedIndex = 0;
            this.tabControlFilter.Size = new System.Drawing.Size(260, 260);
            this.tabControlFilter.TabIndex = 0;
            this.tabControlFilter.SelectedIndexChanged += new System.EventHandler(this.tabControlFilter_SelectedIndexChanged);
            // 
            // tabDivision
            // 
            this.tabDivision.Controls.Add(this.dgvDivision);
            this.tabDivision.Location = new System.Drawing.Point(4, 22);
            this.tabDivision.Name = "tabDivision";
            this.tabDivision.Padding = new System.Windows.Forms.Padding(3);
            this.tabDivision.Size = new System.Drawing.Size(252, 234);
            this.tabDivision.TabIndex = 2;
            this.tabDivision.Text = "Division";
            this.tabDivision.UseVisualStyleBackColor = true;
            // 
            // dgvDivision
            // 
            this.dgvDivision.AllowUserToAddRows = false;
            this.dgvDivision.AllowUserToDeleteRows = false;
            this.dgvDivision.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDivision.Location = new System.Drawing.Point(6, 7);
            this.dgvDivision.Name = "dgvDivision";
            this.dgvDivision.Size = new System.Drawing.Size(240, 221);
            this.dgvDivision.TabIndex = 0;
            // 
            // tabEstablishment
            // 
            this.tabEstablishment.Controls.Add(this.dgvEstablishment);
            this.tabEstablishment.Location = new System.Drawing.Point(4, 22);
            this.tabEstablishment.Name = "tabEstablishment";
            this.tabEstablishment.Padding = new System.Windows.Forms.Padding(3);
            this.tabEstablishment.Size = new System.Drawing.Size(252, 234);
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
            this.dgvEstablishment.Size = new System.Drawing.Size(240, 216);
            this.dgvEstablishment.TabIndex = 1;
            // 
            // tabDepartment
            // 
            this.tabDepartment.Controls.Add(this.dgvDepartment);
            this.tabDepartment.Location = new System.Drawing.Point(4, 22);
            this.tabDepartment.Name = "tabDepartment";
            this.tabDepartment.Padding = new System.Windows.Forms.Padding(3);
            this.tabDepartment.Size = new System.Drawing.Size(252, 234);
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
            this.dgvDepartment.Size = new System.Drawing.Size(239, 216);
            this.dgvDepartment.TabIndex = 0;
            // 
            // tabDesignation
            // 
            this.tabDesignation.Controls.Add(this.dgvDesignation);
            this.tabDesignation.Location = new System.Drawing.Point(4, 22);
            this.tabDesignation.Name = "tabDesignation";
            this.tabDesignation.Padding = new System.Windows.Forms.Padding(3);
            this.tabDesignation.Size = new System.Drawing.Size(252, 234);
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
            this.dgvDesignation.Size = new System.Drawing.Size(240, 216);
            this.dgvDesignation.TabIndex = 1;
            // 
            // tabEmployeeType
            // 
            this.tabEmployeeType.Controls.Add(this.dgvEmployeeType);
            this.tabEmployeeType.Location = new System.Drawing.Point(4, 22);
            this.tabEmployeeType.Name = "tabEmployeeType";
            this.tabEmployeeType.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmployeeType.Size = new System.Drawing.Size(252, 234);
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
            this.dgvEmployeeType.Size = new System.Drawing.Size(240, 216);
            this.dgvEmployeeType.TabIndex = 1;
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.dgvFilterEmployee);
            this.tabEmployee.Location = new System.Drawing.Point(4, 22);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmployee.Size = new System.Drawing.Size(252, 234);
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
            this.dgvFilterEmployee.Size = new System.Drawing.Size(240, 216);
            this.dgvFilterEmployee.TabIndex = 1;
            // 
            // frmAccessGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmAccessGroup";
            this.Text = "Access Group";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmAccessGroup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupAccessGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessGroup)).EndInit();
            this.groupAreaSchedule.ResumeLayout(false);
            this.groupAreaSchedule.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaSchedule)).EndInit();
            this.groupEmployee.ResumeLayout(false);
            this.groupEmployee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.groupFilter.ResumeLayout(false);
            this.groupFilter.PerformLayout();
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
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupEmployee;
        private System.Windows.Forms.GroupBox groupAreaSchedule;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSchedule;
        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupAccessGroup;
        private System.Windows.Forms.Button btnAccessGroupAdd;
        private System.Windows.Forms.Button btnAccessGroupDelete;
        private System.Windows.Forms.Button btnAccessGroupRefresh;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dgvAreaSchedule;
        private System.Windows.Forms.Button btnASSave;
        private System.Windows.Forms.Button btnASAdd;
        private System.Windows.Forms.Button btnASDelete;
        private System.Windows.Forms.Button btnASEdit;
        private System.Windows.Forms.DataGridView dgvAccessGroup;
        private System.Windows.Forms.GroupBox groupFilter;
        private System.Windows.Forms.Button btnFilterInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox rtxtFilterString;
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
        private System.Windows.Forms.CheckBox cbSelectAll;
        private System.Windows.Forms.Button btnEmployeeRefresh;
        private System.Windows.Forms.DataGridView dgvEmployee;
        private System.Windows.Forms.Button btnEmployeeEdit;
        private System.Windows.Forms.Button btnEmployeeSave;
        private System.Windows.Forms.Button btnEmployeeAdd;
        private System.Windows.Forms.Button btnEmployeeCancel;
        private System.Windows.Forms.CheckBox chkEmployee;
        private System.Windows.Forms.CheckBox chkEmployeeType;
        private System.Windows.Forms.CheckBox chkDesignation;
        private System.Windows.Forms.CheckBox chkDepartment;
        private System.Windows.Forms.CheckBox chkEstablishment;
        private System.Windows.Forms.CheckBox chkDivision;
        private System.Windows.Forms.CheckBox chbFilter;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnChkBox;
        private System.Windows.Forms.Button btnAccessGroupNew;
        private System.Windows.Forms.Button btnAccessGroupCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn accessgroupid;
        private System.Windows.Forms.DataGridViewTextBoxColumn AGname;
    }
}
