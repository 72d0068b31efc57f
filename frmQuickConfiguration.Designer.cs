namespace Soltator.CentralStation
{
    partial class frmQuickConfiguration
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.tbpArea = new System.Windows.Forms.TabPage();
            this.groupArea = new System.Windows.Forms.GroupBox();
            this.btnAreaOk = new System.Windows.Forms.Button();
            this.gbDoorInformation = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.btnAreaDoorDown = new System.Windows.Forms.Button();
            this.btnAreaDoorUp = new System.Windows.Forms.Button();
            this.btnAreaDoorSave = new System.Windows.Forms.Button();
            this.btnAreaDoorRefresh = new System.Windows.Forms.Button();
            this.btnDoorSelectRight = new System.Windows.Forms.Button();
            this.btnDoorSelectLeft = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgvUnAssociatedDoors = new System.Windows.Forms.DataGridView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dgvAssociatedDoor = new System.Windows.Forms.DataGridView();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnAreaSaveConfiguration = new System.Windows.Forms.Button();
            this.dgvArea = new System.Windows.Forms.DataGridView();
            this.clmAreaId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmAreaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAntipassbackTimeOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbBasicDetails = new System.Windows.Forms.GroupBox();
            this.chbCreateAccessGroup4Area = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnSetDefault = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAntipassbackTimeout = new System.Windows.Forms.TextBox();
            this.cmbBehaviourTypeID = new System.Windows.Forms.ComboBox();
            this.cmbAntipassbackActionTypeID = new System.Windows.Forms.ComboBox();
            this.cmbAntipassbackTypeID = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNoOfArea = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbpController = new System.Windows.Forms.TabPage();
            this.groupControllerreaderInterface = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtDefaultIPAddress3 = new System.Windows.Forms.TextBox();
            this.txtDefaultIPAddress2 = new System.Windows.Forms.TextBox();
            this.txtDefaultIPAddress1 = new System.Windows.Forms.TextBox();
            this.txtDefaultPortNumber = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDefaultIPAddress4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvDoorReaderCombination = new System.Windows.Forms.DataGridView();
            this.btnDoorSave = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHostIPAddress1 = new System.Windows.Forms.TextBox();
            this.txtHostIPAddress2 = new System.Windows.Forms.TextBox();
            this.txtHostIPAddress3 = new System.Windows.Forms.TextBox();
            this.txtHostIPAddress4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvControllerList = new System.Windows.Forms.DataGridView();
            this.btnRIOk = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvControllerreaderInterface = new System.Windows.Forms.DataGridView();
            this.clmControllerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReaderInterfaceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmControllerMake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmControllerSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPortNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReaderMake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpDoor = new System.Windows.Forms.TabPage();
            this.groupDoorList = new System.Windows.Forms.GroupBox();
            this.cmbDefaultReaderType = new System.Windows.Forms.ComboBox();
            this.lblDoorType = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbDefaultDoorType = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvDoorDetails = new System.Windows.Forms.DataGridView();
            this.clmDoorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDoorname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDoorType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label15 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtNumberOfDoor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbpWelcome = new System.Windows.Forms.TabPage();
            this.picQuickConf = new System.Windows.Forms.PictureBox();
            this.tabQuickConf = new System.Windows.Forms.TabControl();
            this.tbpSchedule = new System.Windows.Forms.TabPage();
            this.groupSchedule = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupHolidayGroup = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dgvHolidayList = new System.Windows.Forms.DataGridView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpHolidayList = new System.Windows.Forms.GroupBox();
            this.btnCanceldate = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnDeleteDate = new System.Windows.Forms.Button();
            this.dgvHolidayDetail = new System.Windows.Forms.DataGridView();
            this.dtpHolidayGroup = new System.Windows.Forms.DateTimePicker();
            this.btnAddDate = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.groupHolidaySchedule = new System.Windows.Forms.GroupBox();
            this.btnHScancl = new System.Windows.Forms.Button();
            this.txtHSHolidayGroupId = new System.Windows.Forms.TextBox();
            this.dtpHSToTime = new System.Windows.Forms.DateTimePicker();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.dgvHolidayScheduleList = new System.Windows.Forms.DataGridView();
            this.dtpHSFromTime = new System.Windows.Forms.DateTimePicker();
            this.btnHSSave = new System.Windows.Forms.Button();
            this.btnHSDelete = new System.Windows.Forms.Button();
            this.txtHSScheduleid = new System.Windows.Forms.TextBox();
            this.btnHSNew = new System.Windows.Forms.Button();
            this.btnHSEdit = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtHSId = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnScheduleRefresh = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btnScheduleCancel = new System.Windows.Forms.Button();
            this.btnScheduleNew = new System.Windows.Forms.Button();
            this.dgvScheduleList = new System.Windows.Forms.DataGridView();
            this.scheduleid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScheduleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnScheduleAdd = new System.Windows.Forms.Button();
            this.btnScheduleDelete = new System.Windows.Forms.Button();
            this.groupWorkdaySchedule = new System.Windows.Forms.GroupBox();
            this.lblEditMessage = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.Picker = new System.Windows.Forms.DateTimePicker();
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
            this.btnWSSave = new System.Windows.Forms.Button();
            this.btnWSDelete = new System.Windows.Forms.Button();
            this.btnWSEdit = new System.Windows.Forms.Button();
            this.btnWSNew = new System.Windows.Forms.Button();
            this.tbpAccessGroupConfiguration = new System.Windows.Forms.TabPage();
            this.groupAccessGroupDetails = new System.Windows.Forms.GroupBox();
            this.groupDefaultAGConfigurations = new System.Windows.Forms.GroupBox();
            this.btnAddMore = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.dgvDefalultAreaSchedule = new System.Windows.Forms.DataGridView();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.dgvDefaultAccessGroups = new System.Windows.Forms.DataGridView();
            this.btnASDelete = new System.Windows.Forms.Button();
            this.groupAreaSchedule = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvAreaSchedule = new System.Windows.Forms.DataGridView();
            this.btnASNew = new System.Windows.Forms.Button();
            this.btnASSave = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnSaveAGConfiguration = new System.Windows.Forms.Button();
            this.dgvAccessGroupList = new System.Windows.Forms.DataGridView();
            this.clmAccessGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAccessGroup = new System.Windows.Forms.Button();
            this.txtAccessGroups = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAdd2ExistingConf = new System.Windows.Forms.Button();
            this.tbpArea.SuspendLayout();
            this.groupArea.SuspendLayout();
            this.gbDoorInformation.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnAssociatedDoors)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssociatedDoor)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).BeginInit();
            this.gbBasicDetails.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tbpController.SuspendLayout();
            this.groupControllerreaderInterface.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoorReaderCombination)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllerList)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllerreaderInterface)).BeginInit();
            this.tbpDoor.SuspendLayout();
            this.groupDoorList.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoorDetails)).BeginInit();
            this.tbpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuickConf)).BeginInit();
            this.tabQuickConf.SuspendLayout();
            this.tbpSchedule.SuspendLayout();
            this.groupSchedule.SuspendLayout();
            this.groupHolidayGroup.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayList)).BeginInit();
            this.grpHolidayList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayDetail)).BeginInit();
            this.groupHolidaySchedule.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayScheduleList)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduleList)).BeginInit();
            this.groupWorkdaySchedule.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkScheduleMatrix)).BeginInit();
            this.tbpAccessGroupConfiguration.SuspendLayout();
            this.groupAccessGroupDetails.SuspendLayout();
            this.groupDefaultAGConfigurations.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefalultAreaSchedule)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultAccessGroups)).BeginInit();
            this.groupAreaSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaSchedule)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessGroupList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(638, 627);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(111, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start from Scratch";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Enabled = false;
            this.btnPrevious.Location = new System.Drawing.Point(755, 627);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 3;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(836, 627);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Enabled = false;
            this.btnFinish.Location = new System.Drawing.Point(917, 627);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // tbpArea
            // 
            this.tbpArea.Controls.Add(this.groupArea);
            this.tbpArea.Location = new System.Drawing.Point(4, 22);
            this.tbpArea.Name = "tbpArea";
            this.tbpArea.Size = new System.Drawing.Size(978, 583);
            this.tbpArea.TabIndex = 3;
            this.tbpArea.Text = "Area (Door Group)  Configuration";
            this.tbpArea.UseVisualStyleBackColor = true;
            // 
            // groupArea
            // 
            this.groupArea.Controls.Add(this.btnAreaOk);
            this.groupArea.Controls.Add(this.gbDoorInformation);
            this.groupArea.Controls.Add(this.groupBox8);
            this.groupArea.Controls.Add(this.gbBasicDetails);
            this.groupArea.Enabled = false;
            this.groupArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupArea.Location = new System.Drawing.Point(3, 3);
            this.groupArea.Name = "groupArea";
            this.groupArea.Size = new System.Drawing.Size(966, 577);
            this.groupArea.TabIndex = 0;
            this.groupArea.TabStop = false;
            this.groupArea.Text = "Area (Door Group) Details";
            this.groupArea.Enter += new System.EventHandler(this.groupArea_Enter);
            // 
            // btnAreaOk
            // 
            this.btnAreaOk.Location = new System.Drawing.Point(233, 285);
            this.btnAreaOk.Name = "btnAreaOk";
            this.btnAreaOk.Size = new System.Drawing.Size(121, 23);
            this.btnAreaOk.TabIndex = 0;
            this.btnAreaOk.Text = "OK";
            this.btnAreaOk.UseVisualStyleBackColor = true;
            this.btnAreaOk.Click += new System.EventHandler(this.btnAreaOk_Click);
            // 
            // gbDoorInformation
            // 
            this.gbDoorInformation.Controls.Add(this.label28);
            this.gbDoorInformation.Controls.Add(this.btnAreaDoorDown);
            this.gbDoorInformation.Controls.Add(this.btnAreaDoorUp);
            this.gbDoorInformation.Controls.Add(this.btnAreaDoorSave);
            this.gbDoorInformation.Controls.Add(this.btnAreaDoorRefresh);
            this.gbDoorInformation.Controls.Add(this.btnDoorSelectRight);
            this.gbDoorInformation.Controls.Add(this.btnDoorSelectLeft);
            this.gbDoorInformation.Controls.Add(this.groupBox6);
            this.gbDoorInformation.Controls.Add(this.groupBox7);
            this.gbDoorInformation.Location = new System.Drawing.Point(360, 19);
            this.gbDoorInformation.Name = "gbDoorInformation";
            this.gbDoorInformation.Size = new System.Drawing.Size(600, 281);
            this.gbDoorInformation.TabIndex = 3;
            this.gbDoorInformation.TabStop = false;
            this.gbDoorInformation.Text = "Door Information";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Maroon;
            this.label28.Location = new System.Drawing.Point(3, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(573, 13);
            this.label28.TabIndex = 7;
            this.label28.Text = "The checkbox on the left side of associated door list indicates if the door is us" +
                "ed to enter the area.Mark it as appropriate.";
            // 
            // btnAreaDoorDown
            // 
            this.btnAreaDoorDown.Location = new System.Drawing.Point(540, 142);
            this.btnAreaDoorDown.Name = "btnAreaDoorDown";
            this.btnAreaDoorDown.Size = new System.Drawing.Size(54, 29);
            this.btnAreaDoorDown.TabIndex = 3;
            this.btnAreaDoorDown.Text = "Down";
            this.btnAreaDoorDown.UseVisualStyleBackColor = true;
            this.btnAreaDoorDown.Click += new System.EventHandler(this.btnAreaDoorDown_Click);
            // 
            // btnAreaDoorUp
            // 
            this.btnAreaDoorUp.Location = new System.Drawing.Point(540, 107);
            this.btnAreaDoorUp.Name = "btnAreaDoorUp";
            this.btnAreaDoorUp.Size = new System.Drawing.Size(54, 29);
            this.btnAreaDoorUp.TabIndex = 2;
            this.btnAreaDoorUp.Text = "Up";
            this.btnAreaDoorUp.UseVisualStyleBackColor = true;
            this.btnAreaDoorUp.Click += new System.EventHandler(this.btnAreaDoorUp_Click);
            // 
            // btnAreaDoorSave
            // 
            this.btnAreaDoorSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAreaDoorSave.Location = new System.Drawing.Point(474, 247);
            this.btnAreaDoorSave.Name = "btnAreaDoorSave";
            this.btnAreaDoorSave.Size = new System.Drawing.Size(58, 25);
            this.btnAreaDoorSave.TabIndex = 4;
            this.btnAreaDoorSave.Text = "Save";
            this.btnAreaDoorSave.UseVisualStyleBackColor = true;
            this.btnAreaDoorSave.Click += new System.EventHandler(this.btnAreaDoorSave_Click);
            // 
            // btnAreaDoorRefresh
            // 
            this.btnAreaDoorRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAreaDoorRefresh.Location = new System.Drawing.Point(410, 247);
            this.btnAreaDoorRefresh.Name = "btnAreaDoorRefresh";
            this.btnAreaDoorRefresh.Size = new System.Drawing.Size(59, 25);
            this.btnAreaDoorRefresh.TabIndex = 5;
            this.btnAreaDoorRefresh.Text = "Refresh";
            this.btnAreaDoorRefresh.UseVisualStyleBackColor = true;
            this.btnAreaDoorRefresh.Click += new System.EventHandler(this.btnAreaDoorRefresh_Click);
            // 
            // btnDoorSelectRight
            // 
            this.btnDoorSelectRight.Location = new System.Drawing.Point(232, 142);
            this.btnDoorSelectRight.Name = "btnDoorSelectRight";
            this.btnDoorSelectRight.Size = new System.Drawing.Size(56, 29);
            this.btnDoorSelectRight.TabIndex = 1;
            this.btnDoorSelectRight.Text = ">>";
            this.btnDoorSelectRight.UseVisualStyleBackColor = true;
            this.btnDoorSelectRight.Click += new System.EventHandler(this.btnDoorSelectRight_Click);
            // 
            // btnDoorSelectLeft
            // 
            this.btnDoorSelectLeft.Location = new System.Drawing.Point(232, 107);
            this.btnDoorSelectLeft.Name = "btnDoorSelectLeft";
            this.btnDoorSelectLeft.Size = new System.Drawing.Size(56, 29);
            this.btnDoorSelectLeft.TabIndex = 0;
            this.btnDoorSelectLeft.Text = "<<";
            this.btnDoorSelectLeft.UseVisualStyleBackColor = true;
            this.btnDoorSelectLeft.Click += new System.EventHandler(this.btnDoorSelectLeft_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgvUnAssociatedDoors);
            this.groupBox6.Location = new System.Drawing.Point(6, 43);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(220, 203);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "List of UnAssociated Door";
            // 
            // dgvUnAssociatedDoors
            // 
            this.dgvUnAssociatedDoors.AllowUserToAddRows = false;
            this.dgvUnAssociatedDoors.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnAssociatedDoors.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvUnAssociatedDoors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUnAssociatedDoors.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvUnAssociatedDoors.Location = new System.Drawing.Point(6, 19);
            this.dgvUnAssociatedDoors.Name = "dgvUnAssociatedDoors";
            this.dgvUnAssociatedDoors.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUnAssociatedDoors.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvUnAssociatedDoors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnAssociatedDoors.Size = new System.Drawing.Size(208, 178);
            this.dgvUnAssociatedDoors.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dgvAssociatedDoor);
            this.groupBox7.Location = new System.Drawing.Point(291, 43);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(241, 203);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "List of Associated  Doors";
            // 
            // dgvAssociatedDoor
            // 
            this.dgvAssociatedDoor.AllowUserToAddRows = false;
            this.dgvAssociatedDoor.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssociatedDoor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvAssociatedDoor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAssociatedDoor.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAssociatedDoor.Location = new System.Drawing.Point(4, 19);
            this.dgvAssociatedDoor.Name = "dgvAssociatedDoor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAssociatedDoor.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAssociatedDoor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAssociatedDoor.Size = new System.Drawing.Size(231, 178);
            this.dgvAssociatedDoor.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnAreaSaveConfiguration);
            this.groupBox8.Controls.Add(this.dgvArea);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(6, 321);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(954, 250);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "List of Areas (Door Group)";
            // 
            // btnAreaSaveConfiguration
            // 
            this.btnAreaSaveConfiguration.Location = new System.Drawing.Point(809, 221);
            this.btnAreaSaveConfiguration.Name = "btnAreaSaveConfiguration";
            this.btnAreaSaveConfiguration.Size = new System.Drawing.Size(139, 23);
            this.btnAreaSaveConfiguration.TabIndex = 1;
            this.btnAreaSaveConfiguration.Text = "Save  Configuration";
            this.btnAreaSaveConfiguration.UseVisualStyleBackColor = true;
            this.btnAreaSaveConfiguration.Click += new System.EventHandler(this.btnAreaSaveConfiguration_Click);
            // 
            // dgvArea
            // 
            this.dgvArea.AllowUserToAddRows = false;
            this.dgvArea.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmAreaId,
            this.ClmAreaName,
            this.clmAntipassbackTimeOut});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArea.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvArea.Location = new System.Drawing.Point(6, 15);
            this.dgvArea.Name = "dgvArea";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArea.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArea.Size = new System.Drawing.Size(942, 200);
            this.dgvArea.TabIndex = 0;
            this.dgvArea.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArea_CellValueChanged);
            this.dgvArea.SelectionChanged += new System.EventHandler(this.dgvArea_SelectionChanged);
            // 
            // clmAreaId
            // 
            this.clmAreaId.HeaderText = "Area Id";
            this.clmAreaId.Name = "clmAreaId";
            this.clmAreaId.Width = 50;
            // 
            // ClmAreaName
            // 
            this.ClmAreaName.HeaderText = "Area Name";
            this.ClmAreaName.Name = "ClmAreaName";
            // 
            // clmAntipassbackTimeOut
            // 
            this.clmAntipassbackTimeOut.HeaderText = "AntipassbackTimeOut";
            this.clmAntipassbackTimeOut.Name = "clmAntipassbackTimeOut";
            this.clmAntipassbackTimeOut.Width = 120;
            // 
            // gbBasicDetails
            // 
            this.gbBasicDetails.Controls.Add(this.chbCreateAccessGroup4Area);
            this.gbBasicDetails.Controls.Add(this.groupBox9);
            this.gbBasicDetails.Controls.Add(this.txtNoOfArea);
            this.gbBasicDetails.Controls.Add(this.label20);
            this.gbBasicDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBasicDetails.Location = new System.Drawing.Point(6, 19);
            this.gbBasicDetails.Name = "gbBasicDetails";
            this.gbBasicDetails.Size = new System.Drawing.Size(348, 260);
            this.gbBasicDetails.TabIndex = 0;
            this.gbBasicDetails.TabStop = false;
            this.gbBasicDetails.Text = "Basic Details";
            // 
            // chbCreateAccessGroup4Area
            // 
            this.chbCreateAccessGroup4Area.AutoSize = true;
            this.chbCreateAccessGroup4Area.Location = new System.Drawing.Point(16, 237);
            this.chbCreateAccessGroup4Area.Name = "chbCreateAccessGroup4Area";
            this.chbCreateAccessGroup4Area.Size = new System.Drawing.Size(189, 17);
            this.chbCreateAccessGroup4Area.TabIndex = 1;
            this.chbCreateAccessGroup4Area.Text = "Create Access Group For All Areas";
            this.chbCreateAccessGroup4Area.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnSetDefault);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.txtAntipassbackTimeout);
            this.groupBox9.Controls.Add(this.cmbBehaviourTypeID);
            this.groupBox9.Controls.Add(this.cmbAntipassbackActionTypeID);
            this.groupBox9.Controls.Add(this.cmbAntipassbackTypeID);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Location = new System.Drawing.Point(7, 50);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(335, 179);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Prefill Area (Door Group)  Configuration";
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.Location = new System.Drawing.Point(6, 19);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(117, 23);
            this.btnSetDefault.TabIndex = 0;
            this.btnSetDefault.Text = " Prefill Values";
            this.btnSetDefault.UseVisualStyleBackColor = true;
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(6, 154);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(117, 13);
            this.label17.TabIndex = 15;
            this.label17.Text = "Antipassback Time Out";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Enter Default Values For";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Behaviour Type ID";
            // 
            // txtAntipassbackTimeout
            // 
            this.txtAntipassbackTimeout.Location = new System.Drawing.Point(157, 151);
            this.txtAntipassbackTimeout.Name = "txtAntipassbackTimeout";
            this.txtAntipassbackTimeout.Size = new System.Drawing.Size(165, 20);
            this.txtAntipassbackTimeout.TabIndex = 4;
            this.txtAntipassbackTimeout.Text = "0";
            // 
            // cmbBehaviourTypeID
            // 
            this.cmbBehaviourTypeID.FormattingEnabled = true;
            this.cmbBehaviourTypeID.Location = new System.Drawing.Point(157, 67);
            this.cmbBehaviourTypeID.Name = "cmbBehaviourTypeID";
            this.cmbBehaviourTypeID.Size = new System.Drawing.Size(165, 21);
            this.cmbBehaviourTypeID.TabIndex = 1;
            this.cmbBehaviourTypeID.SelectedIndexChanged += new System.EventHandler(this.cmbBehaviourTypeID_SelectedIndexChanged);
            // 
            // cmbAntipassbackActionTypeID
            // 
            this.cmbAntipassbackActionTypeID.Enabled = false;
            this.cmbAntipassbackActionTypeID.FormattingEnabled = true;
            this.cmbAntipassbackActionTypeID.Location = new System.Drawing.Point(145, 121);
            this.cmbAntipassbackActionTypeID.Name = "cmbAntipassbackActionTypeID";
            this.cmbAntipassbackActionTypeID.Size = new System.Drawing.Size(177, 21);
            this.cmbAntipassbackActionTypeID.TabIndex = 3;
            // 
            // cmbAntipassbackTypeID
            // 
            this.cmbAntipassbackTypeID.Enabled = false;
            this.cmbAntipassbackTypeID.FormattingEnabled = true;
            this.cmbAntipassbackTypeID.Location = new System.Drawing.Point(157, 94);
            this.cmbAntipassbackTypeID.Name = "cmbAntipassbackTypeID";
            this.cmbAntipassbackTypeID.Size = new System.Drawing.Size(165, 21);
            this.cmbAntipassbackTypeID.TabIndex = 2;
            this.cmbAntipassbackTypeID.SelectedIndexChanged += new System.EventHandler(this.cmbAntipassbackTypeID_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 124);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(134, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Antipassback Action Type \r\n";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(6, 97);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Antipassback Type \r\n";
            // 
            // txtNoOfArea
            // 
            this.txtNoOfArea.Location = new System.Drawing.Point(164, 24);
            this.txtNoOfArea.Name = "txtNoOfArea";
            this.txtNoOfArea.Size = new System.Drawing.Size(165, 20);
            this.txtNoOfArea.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(13, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Enter No of Areas";
            // 
            // tbpController
            // 
            this.tbpController.Controls.Add(this.groupControllerreaderInterface);
            this.tbpController.Location = new System.Drawing.Point(4, 22);
            this.tbpController.Name = "tbpController";
            this.tbpController.Size = new System.Drawing.Size(978, 583);
            this.tbpController.TabIndex = 2;
            this.tbpController.Text = "Controller and Reader Interface Configuration";
            this.tbpController.UseVisualStyleBackColor = true;
            // 
            // groupControllerreaderInterface
            // 
            this.groupControllerreaderInterface.Controls.Add(this.groupBox10);
            this.groupControllerreaderInterface.Controls.Add(this.label26);
            this.groupControllerreaderInterface.Controls.Add(this.groupBox5);
            this.groupControllerreaderInterface.Controls.Add(this.btnDoorSave);
            this.groupControllerreaderInterface.Controls.Add(this.groupBox3);
            this.groupControllerreaderInterface.Controls.Add(this.groupBox1);
            this.groupControllerreaderInterface.Controls.Add(this.btnRIOk);
            this.groupControllerreaderInterface.Controls.Add(this.groupBox4);
            this.groupControllerreaderInterface.Enabled = false;
            this.groupControllerreaderInterface.Location = new System.Drawing.Point(4, 4);
            this.groupControllerreaderInterface.Name = "groupControllerreaderInterface";
            this.groupControllerreaderInterface.Size = new System.Drawing.Size(965, 576);
            this.groupControllerreaderInterface.TabIndex = 0;
            this.groupControllerreaderInterface.TabStop = false;
            this.groupControllerreaderInterface.Text = "List the Controller Reader Interface";
            this.groupControllerreaderInterface.Enter += new System.EventHandler(this.groupControllerreaderInterface_Enter);
            this.groupControllerreaderInterface.Leave += new System.EventHandler(this.group_Leave);
            this.groupControllerreaderInterface.TabIndexChanged += new System.EventHandler(this.groupControllerreaderInterface_TabIndexChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtDefaultIPAddress3);
            this.groupBox10.Controls.Add(this.txtDefaultIPAddress2);
            this.groupBox10.Controls.Add(this.txtDefaultIPAddress1);
            this.groupBox10.Controls.Add(this.txtDefaultPortNumber);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.label11);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.txtDefaultIPAddress4);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Location = new System.Drawing.Point(6, 91);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(167, 121);
            this.groupBox10.TabIndex = 16;
            this.groupBox10.TabStop = false;
            // 
            // txtDefaultIPAddress3
            // 
            this.txtDefaultIPAddress3.Location = new System.Drawing.Point(85, 32);
            this.txtDefaultIPAddress3.Name = "txtDefaultIPAddress3";
            this.txtDefaultIPAddress3.Size = new System.Drawing.Size(30, 20);
            this.txtDefaultIPAddress3.TabIndex = 2;
            this.txtDefaultIPAddress3.Text = "0";
            this.txtDefaultIPAddress3.Leave += new System.EventHandler(this.txtDefaultIPAddress3_Leave);
            this.txtDefaultIPAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDefaultIPAddress3_KeyUp);
            // 
            // txtDefaultIPAddress2
            // 
            this.txtDefaultIPAddress2.Location = new System.Drawing.Point(46, 32);
            this.txtDefaultIPAddress2.Name = "txtDefaultIPAddress2";
            this.txtDefaultIPAddress2.Size = new System.Drawing.Size(30, 20);
            this.txtDefaultIPAddress2.TabIndex = 1;
            this.txtDefaultIPAddress2.Text = "168";
            this.txtDefaultIPAddress2.Leave += new System.EventHandler(this.txtDefaultIPAddress2_Leave);
            this.txtDefaultIPAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDefaultIPAddress2_KeyUp);
            // 
            // txtDefaultIPAddress1
            // 
            this.txtDefaultIPAddress1.Location = new System.Drawing.Point(6, 32);
            this.txtDefaultIPAddress1.Name = "txtDefaultIPAddress1";
            this.txtDefaultIPAddress1.Size = new System.Drawing.Size(30, 20);
            this.txtDefaultIPAddress1.TabIndex = 0;
            this.txtDefaultIPAddress1.Text = "192";
            this.txtDefaultIPAddress1.Leave += new System.EventHandler(this.txtDefaultIPAddress1_Leave);
            this.txtDefaultIPAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDefaultIPAddress1_KeyUp);
            // 
            // txtDefaultPortNumber
            // 
            this.txtDefaultPortNumber.Location = new System.Drawing.Point(6, 89);
            this.txtDefaultPortNumber.Name = "txtDefaultPortNumber";
            this.txtDefaultPortNumber.Size = new System.Drawing.Size(100, 20);
            this.txtDefaultPortNumber.TabIndex = 4;
            this.txtDefaultPortNumber.Text = "4050";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Prefill Port Number";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(115, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 20);
            this.label10.TabIndex = 3;
            this.label10.Text = ".";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(74, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 20);
            this.label11.TabIndex = 30;
            this.label11.Text = ".";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(34, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 20);
            this.label12.TabIndex = 29;
            this.label12.Text = ".";
            // 
            // txtDefaultIPAddress4
            // 
            this.txtDefaultIPAddress4.Location = new System.Drawing.Point(130, 32);
            this.txtDefaultIPAddress4.Name = "txtDefaultIPAddress4";
            this.txtDefaultIPAddress4.Size = new System.Drawing.Size(30, 20);
            this.txtDefaultIPAddress4.TabIndex = 27;
            this.txtDefaultIPAddress4.Text = "5";
            this.txtDefaultIPAddress4.Leave += new System.EventHandler(this.txtDefaultIPAddress4_Leave);
            this.txtDefaultIPAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDefaultIPAddress4_KeyUp);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "Prefill Controller IP Address";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Maroon;
            this.label26.Location = new System.Drawing.Point(605, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(314, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "Refer following Configuration while assigning Doors to Controllers.";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvDoorReaderCombination);
            this.groupBox5.Enabled = false;
            this.groupBox5.Location = new System.Drawing.Point(605, 49);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(354, 217);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Door and Reader Configuration";
            // 
            // dgvDoorReaderCombination
            // 
            this.dgvDoorReaderCombination.AllowUserToAddRows = false;
            this.dgvDoorReaderCombination.AllowUserToDeleteRows = false;
            this.dgvDoorReaderCombination.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoorReaderCombination.Location = new System.Drawing.Point(7, 20);
            this.dgvDoorReaderCombination.Name = "dgvDoorReaderCombination";
            this.dgvDoorReaderCombination.ReadOnly = true;
            this.dgvDoorReaderCombination.Size = new System.Drawing.Size(341, 191);
            this.dgvDoorReaderCombination.TabIndex = 0;
            this.dgvDoorReaderCombination.TabStop = false;
            // 
            // btnDoorSave
            // 
            this.btnDoorSave.Location = new System.Drawing.Point(816, 541);
            this.btnDoorSave.Name = "btnDoorSave";
            this.btnDoorSave.Size = new System.Drawing.Size(134, 23);
            this.btnDoorSave.TabIndex = 3;
            this.btnDoorSave.Text = "Save  Configuration";
            this.btnDoorSave.UseVisualStyleBackColor = true;
            this.btnDoorSave.Click += new System.EventHandler(this.btnDoorSave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtHostIPAddress1);
            this.groupBox3.Controls.Add(this.txtHostIPAddress2);
            this.groupBox3.Controls.Add(this.txtHostIPAddress3);
            this.groupBox3.Controls.Add(this.txtHostIPAddress4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(6, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(167, 66);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Default Configurations";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Host IP Address";
            // 
            // txtHostIPAddress1
            // 
            this.txtHostIPAddress1.Location = new System.Drawing.Point(6, 32);
            this.txtHostIPAddress1.Name = "txtHostIPAddress1";
            this.txtHostIPAddress1.Size = new System.Drawing.Size(30, 20);
            this.txtHostIPAddress1.TabIndex = 0;
            this.txtHostIPAddress1.Text = "192";
            this.txtHostIPAddress1.Leave += new System.EventHandler(this.txtHostIPAddress1_Leave);
            this.txtHostIPAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHostIPAddress1_KeyUp);
            // 
            // txtHostIPAddress2
            // 
            this.txtHostIPAddress2.Location = new System.Drawing.Point(45, 32);
            this.txtHostIPAddress2.Name = "txtHostIPAddress2";
            this.txtHostIPAddress2.Size = new System.Drawing.Size(30, 20);
            this.txtHostIPAddress2.TabIndex = 2;
            this.txtHostIPAddress2.Text = "168";
            this.txtHostIPAddress2.Leave += new System.EventHandler(this.txtHostIPAddress2_Leave);
            this.txtHostIPAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHostIPAddress2_KeyUp);
            // 
            // txtHostIPAddress3
            // 
            this.txtHostIPAddress3.Location = new System.Drawing.Point(86, 32);
            this.txtHostIPAddress3.Name = "txtHostIPAddress3";
            this.txtHostIPAddress3.Size = new System.Drawing.Size(30, 20);
            this.txtHostIPAddress3.TabIndex = 3;
            this.txtHostIPAddress3.Text = "0";
            this.txtHostIPAddress3.Leave += new System.EventHandler(this.txtHostIPAddress3_Leave);
            this.txtHostIPAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHostIPAddress3_KeyUp);
            // 
            // txtHostIPAddress4
            // 
            this.txtHostIPAddress4.Location = new System.Drawing.Point(129, 32);
            this.txtHostIPAddress4.Name = "txtHostIPAddress4";
            this.txtHostIPAddress4.Size = new System.Drawing.Size(30, 20);
            this.txtHostIPAddress4.TabIndex = 4;
            this.txtHostIPAddress4.Text = "2";
            this.txtHostIPAddress4.Leave += new System.EventHandler(this.txtHostIPAddress4_Leave);
            this.txtHostIPAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHostIPAddress4_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(33, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = ".";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(74, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = ".";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(114, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 20);
            this.label5.TabIndex = 7;
            this.label5.Text = ".";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvControllerList);
            this.groupBox1.Location = new System.Drawing.Point(179, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Controller List";
            // 
            // dgvControllerList
            // 
            this.dgvControllerList.AllowUserToAddRows = false;
            this.dgvControllerList.AllowUserToDeleteRows = false;
            this.dgvControllerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControllerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvControllerList.Location = new System.Drawing.Point(3, 16);
            this.dgvControllerList.Name = "dgvControllerList";
            this.dgvControllerList.Size = new System.Drawing.Size(331, 199);
            this.dgvControllerList.TabIndex = 0;
            // 
            // btnRIOk
            // 
            this.btnRIOk.Location = new System.Drawing.Point(441, 243);
            this.btnRIOk.Name = "btnRIOk";
            this.btnRIOk.Size = new System.Drawing.Size(75, 23);
            this.btnRIOk.TabIndex = 1;
            this.btnRIOk.Text = "OK";
            this.btnRIOk.UseVisualStyleBackColor = true;
            this.btnRIOk.Click += new System.EventHandler(this.btnRIOk_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvControllerreaderInterface);
            this.groupBox4.Location = new System.Drawing.Point(6, 272);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(953, 263);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Controller Reader Interface Details";
            // 
            // dgvControllerreaderInterface
            // 
            this.dgvControllerreaderInterface.AllowUserToAddRows = false;
            this.dgvControllerreaderInterface.AllowUserToDeleteRows = false;
            this.dgvControllerreaderInterface.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControllerreaderInterface.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmControllerId,
            this.clmReaderInterfaceId,
            this.ClmControllerMake,
            this.clmControllerSerialNumber,
            this.clmIPAddress,
            this.clmPortNumber,
            this.clmReaderMake});
            this.dgvControllerreaderInterface.Location = new System.Drawing.Point(6, 19);
            this.dgvControllerreaderInterface.Name = "dgvControllerreaderInterface";
            this.dgvControllerreaderInterface.Size = new System.Drawing.Size(928, 238);
            this.dgvControllerreaderInterface.TabIndex = 0;
            this.dgvControllerreaderInterface.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvControllerreaderInterface_CellValueChanged);
            this.dgvControllerreaderInterface.SelectionChanged += new System.EventHandler(this.dgvControllerreaderInterface_SelectionChanged);
            this.dgvControllerreaderInterface.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvControllerreaderInterface_CellContentClick);
            // 
            // clmControllerId
            // 
            this.clmControllerId.HeaderText = "Controller Id";
            this.clmControllerId.Name = "clmControllerId";
            this.clmControllerId.Width = 75;
            // 
            // clmReaderInterfaceId
            // 
            this.clmReaderInterfaceId.HeaderText = "Reader Interface Id";
            this.clmReaderInterfaceId.Name = "clmReaderInterfaceId";
            this.clmReaderInterfaceId.Width = 75;
            // 
            // ClmControllerMake
            // 
            this.ClmControllerMake.HeaderText = "Controller Make";
            this.ClmControllerMake.Name = "ClmControllerMake";
            this.ClmControllerMake.ReadOnly = true;
            this.ClmControllerMake.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmControllerSerialNumber
            // 
            this.clmControllerSerialNumber.HeaderText = "Controller Serial Number";
            this.clmControllerSerialNumber.Name = "clmControllerSerialNumber";
            // 
            // clmIPAddress
            // 
            this.clmIPAddress.HeaderText = "IP Address";
            this.clmIPAddress.Name = "clmIPAddress";
            // 
            // clmPortNumber
            // 
            this.clmPortNumber.HeaderText = "Port Number";
            this.clmPortNumber.Name = "clmPortNumber";
            this.clmPortNumber.Width = 70;
            // 
            // clmReaderMake
            // 
            this.clmReaderMake.HeaderText = "Reader Make";
            this.clmReaderMake.Name = "clmReaderMake";
            this.clmReaderMake.ReadOnly = true;
            // 
            // tbpDoor
            // 
            this.tbpDoor.Controls.Add(this.groupDoorList);
            this.tbpDoor.Location = new System.Drawing.Point(4, 22);
            this.tbpDoor.Name = "tbpDoor";
            this.tbpDoor.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDoor.Size = new System.Drawing.Size(978, 583);
            this.tbpDoor.TabIndex = 1;
            this.tbpDoor.Text = "Door and Reader Configuration";
            this.tbpDoor.UseVisualStyleBackColor = true;
            // 
            // groupDoorList
            // 
            this.groupDoorList.Controls.Add(this.cmbDefaultReaderType);
            this.groupDoorList.Controls.Add(this.lblDoorType);
            this.groupDoorList.Controls.Add(this.label16);
            this.groupDoorList.Controls.Add(this.cmbDefaultDoorType);
            this.groupDoorList.Controls.Add(this.groupBox2);
            this.groupDoorList.Controls.Add(this.label15);
            this.groupDoorList.Controls.Add(this.btnOK);
            this.groupDoorList.Controls.Add(this.txtNumberOfDoor);
            this.groupDoorList.Controls.Add(this.label1);
            this.groupDoorList.Enabled = false;
            this.groupDoorList.Location = new System.Drawing.Point(6, 6);
            this.groupDoorList.Name = "groupDoorList";
            this.groupDoorList.Size = new System.Drawing.Size(960, 571);
            this.groupDoorList.TabIndex = 0;
            this.groupDoorList.TabStop = false;
            this.groupDoorList.Text = "List the Doors";
            this.groupDoorList.Enter += new System.EventHandler(this.groupDoor_Enter);
            // 
            // cmbDefaultReaderType
            // 
            this.cmbDefaultReaderType.FormattingEnabled = true;
            this.cmbDefaultReaderType.Location = new System.Drawing.Point(133, 88);
            this.cmbDefaultReaderType.Name = "cmbDefaultReaderType";
            this.cmbDefaultReaderType.Size = new System.Drawing.Size(101, 21);
            this.cmbDefaultReaderType.TabIndex = 3;
            // 
            // lblDoorType
            // 
            this.lblDoorType.AutoSize = true;
            this.lblDoorType.Location = new System.Drawing.Point(248, 61);
            this.lblDoorType.Name = "lblDoorType";
            this.lblDoorType.Size = new System.Drawing.Size(167, 26);
            this.lblDoorType.TabIndex = 14;
            this.lblDoorType.Text = "CICO: Credential In Credential Out\r\nCIFO: Credential In Free Out";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 91);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(97, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "Prefill Reader Type";
            // 
            // cmbDefaultDoorType
            // 
            this.cmbDefaultDoorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultDoorType.FormattingEnabled = true;
            this.cmbDefaultDoorType.Items.AddRange(new object[] {
            "CICO",
            "CIFO"});
            this.cmbDefaultDoorType.Location = new System.Drawing.Point(132, 61);
            this.cmbDefaultDoorType.Name = "cmbDefaultDoorType";
            this.cmbDefaultDoorType.Size = new System.Drawing.Size(101, 21);
            this.cmbDefaultDoorType.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvDoorDetails);
            this.groupBox2.Location = new System.Drawing.Point(6, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(945, 412);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Door Details";
            // 
            // dgvDoorDetails
            // 
            this.dgvDoorDetails.AllowUserToAddRows = false;
            this.dgvDoorDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoorDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDoorId,
            this.clmDoorname,
            this.clmDoorType});
            this.dgvDoorDetails.Location = new System.Drawing.Point(6, 19);
            this.dgvDoorDetails.MultiSelect = false;
            this.dgvDoorDetails.Name = "dgvDoorDetails";
            this.dgvDoorDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDoorDetails.Size = new System.Drawing.Size(932, 387);
            this.dgvDoorDetails.TabIndex = 0;
            this.dgvDoorDetails.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDoorDetails_CellValueChanged);
            // 
            // clmDoorId
            // 
            this.clmDoorId.HeaderText = "Door Id";
            this.clmDoorId.Name = "clmDoorId";
            this.clmDoorId.ReadOnly = true;
            // 
            // clmDoorname
            // 
            this.clmDoorname.HeaderText = "Door Name";
            this.clmDoorname.Name = "clmDoorname";
            // 
            // clmDoorType
            // 
            this.clmDoorType.HeaderText = "Door Type";
            this.clmDoorType.Items.AddRange(new object[] {
            "CIFO",
            "CICO"});
            this.clmDoorType.Name = "clmDoorType";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "Prefill Door Type";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(6, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(74, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtNumberOfDoor
            // 
            this.txtNumberOfDoor.Location = new System.Drawing.Point(132, 35);
            this.txtNumberOfDoor.Name = "txtNumberOfDoor";
            this.txtNumberOfDoor.Size = new System.Drawing.Size(101, 20);
            this.txtNumberOfDoor.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Enter Number of Doors";
            // 
            // tbpWelcome
            // 
            this.tbpWelcome.Controls.Add(this.picQuickConf);
            this.tbpWelcome.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbpWelcome.Location = new System.Drawing.Point(4, 22);
            this.tbpWelcome.Name = "tbpWelcome";
            this.tbpWelcome.Padding = new System.Windows.Forms.Padding(3);
            this.tbpWelcome.Size = new System.Drawing.Size(978, 583);
            this.tbpWelcome.TabIndex = 0;
            this.tbpWelcome.Text = "Welcome";
            this.tbpWelcome.UseVisualStyleBackColor = true;
            // 
            // picQuickConf
            // 
            this.picQuickConf.ErrorImage = null;
            this.picQuickConf.Image = global::SoltatorCentralStation.Configurator.Properties.Resources.QuickConf1;
            this.picQuickConf.ImageLocation = "";
            this.picQuickConf.InitialImage = null;
            this.picQuickConf.Location = new System.Drawing.Point(3, 3);
            this.picQuickConf.Name = "picQuickConf";
            this.picQuickConf.Size = new System.Drawing.Size(972, 577);
            this.picQuickConf.TabIndex = 0;
            this.picQuickConf.TabStop = false;
            // 
            // tabQuickConf
            // 
            this.tabQuickConf.Controls.Add(this.tbpWelcome);
            this.tabQuickConf.Controls.Add(this.tbpDoor);
            this.tabQuickConf.Controls.Add(this.tbpController);
            this.tabQuickConf.Controls.Add(this.tbpArea);
            this.tabQuickConf.Controls.Add(this.tbpSchedule);
            this.tabQuickConf.Controls.Add(this.tbpAccessGroupConfiguration);
            this.tabQuickConf.Location = new System.Drawing.Point(12, 12);
            this.tabQuickConf.Name = "tabQuickConf";
            this.tabQuickConf.SelectedIndex = 0;
            this.tabQuickConf.Size = new System.Drawing.Size(986, 609);
            this.tabQuickConf.TabIndex = 0;
            this.tabQuickConf.SelectedIndexChanged += new System.EventHandler(this.tabQuickConf_SelectedIndexChanged);
            // 
            // tbpSchedule
            // 
            this.tbpSchedule.Controls.Add(this.groupSchedule);
            this.tbpSchedule.Location = new System.Drawing.Point(4, 22);
            this.tbpSchedule.Name = "tbpSchedule";
            this.tbpSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSchedule.Size = new System.Drawing.Size(978, 583);
            this.tbpSchedule.TabIndex = 5;
            this.tbpSchedule.Text = "Schedule Configuration";
            this.tbpSchedule.UseVisualStyleBackColor = true;
            // 
            // groupSchedule
            // 
            this.groupSchedule.Controls.Add(this.label27);
            this.groupSchedule.Controls.Add(this.groupHolidayGroup);
            this.groupSchedule.Controls.Add(this.groupHolidaySchedule);
            this.groupSchedule.Controls.Add(this.btnScheduleRefresh);
            this.groupSchedule.Controls.Add(this.groupBox14);
            this.groupSchedule.Controls.Add(this.groupWorkdaySchedule);
            this.groupSchedule.Enabled = false;
            this.groupSchedule.Location = new System.Drawing.Point(0, 6);
            this.groupSchedule.Name = "groupSchedule";
            this.groupSchedule.Size = new System.Drawing.Size(972, 571);
            this.groupSchedule.TabIndex = 0;
            this.groupSchedule.TabStop = false;
            this.groupSchedule.Text = "Schedule Details";
            this.groupSchedule.Enter += new System.EventHandler(this.groupBox10_Enter);
            this.groupSchedule.Leave += new System.EventHandler(this.group_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Maroon;
            this.label27.Location = new System.Drawing.Point(9, 405);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(538, 13);
            this.label27.TabIndex = 91;
            this.label27.Text = "Add Schedules and Holiday Groups first. Then assign Holiday and Workday Schedule " +
                "to Schedule added below.\r\n";
            // 
            // groupHolidayGroup
            // 
            this.groupHolidayGroup.Controls.Add(this.groupBox12);
            this.groupHolidayGroup.Controls.Add(this.grpHolidayList);
            this.groupHolidayGroup.Location = new System.Drawing.Point(6, 19);
            this.groupHolidayGroup.Name = "groupHolidayGroup";
            this.groupHolidayGroup.Size = new System.Drawing.Size(262, 373);
            this.groupHolidayGroup.TabIndex = 2;
            this.groupHolidayGroup.TabStop = false;
            this.groupHolidayGroup.Text = "Holiday Group";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button1);
            this.groupBox12.Controls.Add(this.dgvHolidayList);
            this.groupBox12.Controls.Add(this.btnAdd);
            this.groupBox12.Location = new System.Drawing.Point(6, 233);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(248, 134);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "List of Holiday Groups";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(6, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "Delete";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // dgvHolidayList
            // 
            this.dgvHolidayList.AllowUserToAddRows = false;
            this.dgvHolidayList.AllowUserToDeleteRows = false;
            this.dgvHolidayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidayList.Location = new System.Drawing.Point(60, 19);
            this.dgvHolidayList.MultiSelect = false;
            this.dgvHolidayList.Name = "dgvHolidayList";
            this.dgvHolidayList.ReadOnly = true;
            this.dgvHolidayList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidayList.Size = new System.Drawing.Size(180, 108);
            this.dgvHolidayList.TabIndex = 0;
            this.dgvHolidayList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvHolidayList_RowsAdded);
            this.dgvHolidayList.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvHolidayList_RowsRemoved);
            this.dgvHolidayList.SelectionChanged += new System.EventHandler(this.dgvHolidayList_SelectionChanged_1);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(6, 19);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grpHolidayList
            // 
            this.grpHolidayList.Controls.Add(this.btnCanceldate);
            this.grpHolidayList.Controls.Add(this.btnInsert);
            this.grpHolidayList.Controls.Add(this.btnImport);
            this.grpHolidayList.Controls.Add(this.btnDeleteDate);
            this.grpHolidayList.Controls.Add(this.dgvHolidayDetail);
            this.grpHolidayList.Controls.Add(this.dtpHolidayGroup);
            this.grpHolidayList.Controls.Add(this.btnAddDate);
            this.grpHolidayList.Controls.Add(this.label19);
            this.grpHolidayList.Enabled = false;
            this.grpHolidayList.Location = new System.Drawing.Point(2, 21);
            this.grpHolidayList.Name = "grpHolidayList";
            this.grpHolidayList.Size = new System.Drawing.Size(252, 206);
            this.grpHolidayList.TabIndex = 1;
            this.grpHolidayList.TabStop = false;
            this.grpHolidayList.Text = "List of Holidays";
            // 
            // btnCanceldate
            // 
            this.btnCanceldate.Location = new System.Drawing.Point(4, 173);
            this.btnCanceldate.Name = "btnCanceldate";
            this.btnCanceldate.Size = new System.Drawing.Size(88, 23);
            this.btnCanceldate.TabIndex = 5;
            this.btnCanceldate.Text = "Cancel";
            this.btnCanceldate.UseVisualStyleBackColor = true;
            this.btnCanceldate.Visible = false;
            this.btnCanceldate.Click += new System.EventHandler(this.btnCanceldate_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(4, 115);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(88, 23);
            this.btnInsert.TabIndex = 3;
            this.btnInsert.Text = "Insert Selected";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(6, 46);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(86, 62);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import \r\nHolidays From\r\n Time Office";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnDeleteDate
            // 
            this.btnDeleteDate.Location = new System.Drawing.Point(4, 144);
            this.btnDeleteDate.Name = "btnDeleteDate";
            this.btnDeleteDate.Size = new System.Drawing.Size(88, 23);
            this.btnDeleteDate.TabIndex = 4;
            this.btnDeleteDate.Text = "Delete Holiday";
            this.btnDeleteDate.UseVisualStyleBackColor = true;
            this.btnDeleteDate.Click += new System.EventHandler(this.btnDeleteDate_Click);
            // 
            // dgvHolidayDetail
            // 
            this.dgvHolidayDetail.AllowUserToAddRows = false;
            this.dgvHolidayDetail.AllowUserToDeleteRows = false;
            this.dgvHolidayDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidayDetail.Location = new System.Drawing.Point(98, 46);
            this.dgvHolidayDetail.MultiSelect = false;
            this.dgvHolidayDetail.Name = "dgvHolidayDetail";
            this.dgvHolidayDetail.RowHeadersWidth = 30;
            this.dgvHolidayDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidayDetail.Size = new System.Drawing.Size(146, 154);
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
            this.dtpHolidayGroup.Size = new System.Drawing.Size(84, 20);
            this.dtpHolidayGroup.TabIndex = 0;
            this.dtpHolidayGroup.Value = new System.DateTime(2009, 2, 11, 0, 0, 0, 0);
            // 
            // btnAddDate
            // 
            this.btnAddDate.Location = new System.Drawing.Point(169, 17);
            this.btnAddDate.Name = "btnAddDate";
            this.btnAddDate.Size = new System.Drawing.Size(75, 23);
            this.btnAddDate.TabIndex = 1;
            this.btnAddDate.Text = "Add Holiday";
            this.btnAddDate.UseVisualStyleBackColor = true;
            this.btnAddDate.Click += new System.EventHandler(this.btnAddDate_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Holiday Date";
            // 
            // groupHolidaySchedule
            // 
            this.groupHolidaySchedule.Controls.Add(this.btnHScancl);
            this.groupHolidaySchedule.Controls.Add(this.txtHSHolidayGroupId);
            this.groupHolidaySchedule.Controls.Add(this.dtpHSToTime);
            this.groupHolidaySchedule.Controls.Add(this.groupBox13);
            this.groupHolidaySchedule.Controls.Add(this.dtpHSFromTime);
            this.groupHolidaySchedule.Controls.Add(this.btnHSSave);
            this.groupHolidaySchedule.Controls.Add(this.btnHSDelete);
            this.groupHolidaySchedule.Controls.Add(this.txtHSScheduleid);
            this.groupHolidaySchedule.Controls.Add(this.btnHSNew);
            this.groupHolidaySchedule.Controls.Add(this.btnHSEdit);
            this.groupHolidaySchedule.Controls.Add(this.label21);
            this.groupHolidaySchedule.Controls.Add(this.label22);
            this.groupHolidaySchedule.Controls.Add(this.label23);
            this.groupHolidaySchedule.Controls.Add(this.txtHSId);
            this.groupHolidaySchedule.Controls.Add(this.label24);
            this.groupHolidaySchedule.Controls.Add(this.label25);
            this.groupHolidaySchedule.Enabled = false;
            this.groupHolidaySchedule.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.groupHolidaySchedule.Location = new System.Drawing.Point(274, 20);
            this.groupHolidaySchedule.Name = "groupHolidaySchedule";
            this.groupHolidaySchedule.Size = new System.Drawing.Size(266, 373);
            this.groupHolidaySchedule.TabIndex = 3;
            this.groupHolidaySchedule.TabStop = false;
            this.groupHolidaySchedule.Text = "Holiday Schedule";
            this.groupHolidaySchedule.Enter += new System.EventHandler(this.groupHolidaySchedule_Enter);
            // 
            // btnHScancl
            // 
            this.btnHScancl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHScancl.Location = new System.Drawing.Point(100, 160);
            this.btnHScancl.Name = "btnHScancl";
            this.btnHScancl.Size = new System.Drawing.Size(53, 25);
            this.btnHScancl.TabIndex = 8;
            this.btnHScancl.Text = "Cancel";
            this.btnHScancl.UseVisualStyleBackColor = true;
            this.btnHScancl.Click += new System.EventHandler(this.btnHScancl_Click);
            // 
            // txtHSHolidayGroupId
            // 
            this.txtHSHolidayGroupId.Enabled = false;
            this.txtHSHolidayGroupId.Location = new System.Drawing.Point(135, 21);
            this.txtHSHolidayGroupId.Name = "txtHSHolidayGroupId";
            this.txtHSHolidayGroupId.Size = new System.Drawing.Size(57, 20);
            this.txtHSHolidayGroupId.TabIndex = 1;
            // 
            // dtpHSToTime
            // 
            this.dtpHSToTime.CustomFormat = "HH:mm";
            this.dtpHSToTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHSToTime.Location = new System.Drawing.Point(136, 72);
            this.dtpHSToTime.Name = "dtpHSToTime";
            this.dtpHSToTime.ShowUpDown = true;
            this.dtpHSToTime.Size = new System.Drawing.Size(57, 20);
            this.dtpHSToTime.TabIndex = 3;
            this.dtpHSToTime.Value = new System.DateTime(2009, 3, 21, 0, 0, 0, 0);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.dgvHolidayScheduleList);
            this.groupBox13.Location = new System.Drawing.Point(4, 191);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(256, 176);
            this.groupBox13.TabIndex = 61;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Holiday Schedule List";
            // 
            // dgvHolidayScheduleList
            // 
            this.dgvHolidayScheduleList.AllowUserToAddRows = false;
            this.dgvHolidayScheduleList.AllowUserToDeleteRows = false;
            this.dgvHolidayScheduleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidayScheduleList.Location = new System.Drawing.Point(7, 19);
            this.dgvHolidayScheduleList.Name = "dgvHolidayScheduleList";
            this.dgvHolidayScheduleList.ReadOnly = true;
            this.dgvHolidayScheduleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidayScheduleList.Size = new System.Drawing.Size(243, 145);
            this.dgvHolidayScheduleList.TabIndex = 0;
            this.dgvHolidayScheduleList.SelectionChanged += new System.EventHandler(this.dgvHolidayScheduleList_SelectionChanged);
            // 
            // dtpHSFromTime
            // 
            this.dtpHSFromTime.CustomFormat = "HH:mm";
            this.dtpHSFromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHSFromTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHSFromTime.Location = new System.Drawing.Point(135, 47);
            this.dtpHSFromTime.Name = "dtpHSFromTime";
            this.dtpHSFromTime.ShowUpDown = true;
            this.dtpHSFromTime.Size = new System.Drawing.Size(57, 20);
            this.dtpHSFromTime.TabIndex = 2;
            this.dtpHSFromTime.Value = new System.DateTime(2009, 3, 21, 0, 0, 0, 0);
            // 
            // btnHSSave
            // 
            this.btnHSSave.Enabled = false;
            this.btnHSSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHSSave.Location = new System.Drawing.Point(159, 160);
            this.btnHSSave.Name = "btnHSSave";
            this.btnHSSave.Size = new System.Drawing.Size(48, 25);
            this.btnHSSave.TabIndex = 6;
            this.btnHSSave.Text = "Save";
            this.btnHSSave.UseVisualStyleBackColor = true;
            this.btnHSSave.Click += new System.EventHandler(this.btnHSSave_Click);
            // 
            // btnHSDelete
            // 
            this.btnHSDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHSDelete.Location = new System.Drawing.Point(207, 160);
            this.btnHSDelete.Name = "btnHSDelete";
            this.btnHSDelete.Size = new System.Drawing.Size(47, 25);
            this.btnHSDelete.TabIndex = 9;
            this.btnHSDelete.Text = "Delete";
            this.btnHSDelete.UseVisualStyleBackColor = true;
            this.btnHSDelete.Click += new System.EventHandler(this.btnHSDelete_Click);
            // 
            // txtHSScheduleid
            // 
            this.txtHSScheduleid.Enabled = false;
            this.txtHSScheduleid.Location = new System.Drawing.Point(136, 125);
            this.txtHSScheduleid.Name = "txtHSScheduleid";
            this.txtHSScheduleid.Size = new System.Drawing.Size(57, 20);
            this.txtHSScheduleid.TabIndex = 5;
            // 
            // btnHSNew
            // 
            this.btnHSNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHSNew.Location = new System.Drawing.Point(4, 160);
            this.btnHSNew.Name = "btnHSNew";
            this.btnHSNew.Size = new System.Drawing.Size(48, 25);
            this.btnHSNew.TabIndex = 0;
            this.btnHSNew.Text = "New";
            this.btnHSNew.UseVisualStyleBackColor = true;
            this.btnHSNew.Click += new System.EventHandler(this.btnHSNew_Click);
            // 
            // btnHSEdit
            // 
            this.btnHSEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHSEdit.Location = new System.Drawing.Point(53, 160);
            this.btnHSEdit.Name = "btnHSEdit";
            this.btnHSEdit.Size = new System.Drawing.Size(47, 25);
            this.btnHSEdit.TabIndex = 7;
            this.btnHSEdit.Text = "Edit";
            this.btnHSEdit.UseVisualStyleBackColor = true;
            this.btnHSEdit.Click += new System.EventHandler(this.btnHSEdit_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 128);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 62;
            this.label21.Text = "Schedule Id";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(86, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Holiday Group Id";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 102);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(102, 13);
            this.label23.TabIndex = 7;
            this.label23.Text = "Holiday Schedule Id";
            // 
            // txtHSId
            // 
            this.txtHSId.Enabled = false;
            this.txtHSId.Location = new System.Drawing.Point(136, 99);
            this.txtHSId.Name = "txtHSId";
            this.txtHSId.Size = new System.Drawing.Size(57, 20);
            this.txtHSId.TabIndex = 4;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 76);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(116, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "To Time (24 hrs format)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 50);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(129, 13);
            this.label25.TabIndex = 5;
            this.label25.Text = "From Time ( 24 hrs format)";
            // 
            // btnScheduleRefresh
            // 
            this.btnScheduleRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScheduleRefresh.Location = new System.Drawing.Point(902, 399);
            this.btnScheduleRefresh.Name = "btnScheduleRefresh";
            this.btnScheduleRefresh.Size = new System.Drawing.Size(59, 25);
            this.btnScheduleRefresh.TabIndex = 0;
            this.btnScheduleRefresh.Text = "Refresh";
            this.btnScheduleRefresh.UseVisualStyleBackColor = true;
            this.btnScheduleRefresh.Click += new System.EventHandler(this.btnScheduleRefresh_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btnScheduleCancel);
            this.groupBox14.Controls.Add(this.btnScheduleNew);
            this.groupBox14.Controls.Add(this.dgvScheduleList);
            this.groupBox14.Controls.Add(this.btnScheduleAdd);
            this.groupBox14.Controls.Add(this.btnScheduleDelete);
            this.groupBox14.Location = new System.Drawing.Point(6, 430);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(960, 135);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Schedule List";
            // 
            // btnScheduleCancel
            // 
            this.btnScheduleCancel.Enabled = false;
            this.btnScheduleCancel.Location = new System.Drawing.Point(4, 75);
            this.btnScheduleCancel.Name = "btnScheduleCancel";
            this.btnScheduleCancel.Size = new System.Drawing.Size(57, 23);
            this.btnScheduleCancel.TabIndex = 2;
            this.btnScheduleCancel.Text = "Cancel";
            this.btnScheduleCancel.UseVisualStyleBackColor = true;
            this.btnScheduleCancel.Click += new System.EventHandler(this.btnScheduleCancel_Click);
            // 
            // btnScheduleNew
            // 
            this.btnScheduleNew.Location = new System.Drawing.Point(3, 19);
            this.btnScheduleNew.Name = "btnScheduleNew";
            this.btnScheduleNew.Size = new System.Drawing.Size(58, 25);
            this.btnScheduleNew.TabIndex = 0;
            this.btnScheduleNew.Text = "New";
            this.btnScheduleNew.UseVisualStyleBackColor = true;
            this.btnScheduleNew.Click += new System.EventHandler(this.btnScheduleNew_Click);
            // 
            // dgvScheduleList
            // 
            this.dgvScheduleList.AllowUserToAddRows = false;
            this.dgvScheduleList.AllowUserToDeleteRows = false;
            this.dgvScheduleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScheduleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.scheduleid,
            this.ScheduleName});
            this.dgvScheduleList.Location = new System.Drawing.Point(67, 19);
            this.dgvScheduleList.Name = "dgvScheduleList";
            this.dgvScheduleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScheduleList.Size = new System.Drawing.Size(888, 110);
            this.dgvScheduleList.TabIndex = 0;
            this.dgvScheduleList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvScheduleList_RowsAdded);
            this.dgvScheduleList.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvScheduleList_RowsRemoved);
            this.dgvScheduleList.SelectionChanged += new System.EventHandler( this.dgvScheduleList_SelectionChanged);
            // 
            // scheduleid
            // 
            this.scheduleid.HeaderText = "ScheduleId";
            this.scheduleid.Name = "scheduleid";
            // 
            // ScheduleName
            // 
            this.ScheduleName.HeaderText = "ScheduleName";
            this.ScheduleName.Name = "ScheduleName";
            // 
            // btnScheduleAdd
            // 
            this.btnScheduleAdd.Enabled = false;
            this.btnScheduleAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScheduleAdd.Location = new System.Drawing.Point(3, 44);
            this.btnScheduleAdd.Name = "btnScheduleAdd";
            this.btnScheduleAdd.Size = new System.Drawing.Size(57, 25);
            this.btnScheduleAdd.TabIndex = 1;
            this.btnScheduleAdd.Text = "Add";
            this.btnScheduleAdd.UseVisualStyleBackColor = true;
            this.btnScheduleAdd.Click += new System.EventHandler(this.btnScheduleAdd_Click);
            // 
            // btnScheduleDelete
            // 
            this.btnScheduleDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScheduleDelete.Location = new System.Drawing.Point(4, 104);
            this.btnScheduleDelete.Name = "btnScheduleDelete";
            this.btnScheduleDelete.Size = new System.Drawing.Size(58, 25);
            this.btnScheduleDelete.TabIndex = 3;
            this.btnScheduleDelete.Text = "Delete";
            this.btnScheduleDelete.UseVisualStyleBackColor = true;
            this.btnScheduleDelete.Click += new System.EventHandler(this.btnScheduleDelete_Click);
            // 
            // groupWorkdaySchedule
            // 
            this.groupWorkdaySchedule.Controls.Add(this.lblEditMessage);
            this.groupWorkdaySchedule.Controls.Add(this.groupBox15);
            this.groupWorkdaySchedule.Controls.Add(this.btnWSSave);
            this.groupWorkdaySchedule.Controls.Add(this.btnWSDelete);
            this.groupWorkdaySchedule.Controls.Add(this.btnWSEdit);
            this.groupWorkdaySchedule.Controls.Add(this.btnWSNew);
            this.groupWorkdaySchedule.Enabled = false;
            this.groupWorkdaySchedule.Location = new System.Drawing.Point(546, 22);
            this.groupWorkdaySchedule.Name = "groupWorkdaySchedule";
            this.groupWorkdaySchedule.Size = new System.Drawing.Size(422, 371);
            this.groupWorkdaySchedule.TabIndex = 4;
            this.groupWorkdaySchedule.TabStop = false;
            this.groupWorkdaySchedule.Text = "Workday Schedule";
            // 
            // lblEditMessage
            // 
            this.lblEditMessage.AutoSize = true;
            this.lblEditMessage.ForeColor = System.Drawing.Color.Maroon;
            this.lblEditMessage.Location = new System.Drawing.Point(6, 16);
            this.lblEditMessage.Name = "lblEditMessage";
            this.lblEditMessage.Size = new System.Drawing.Size(280, 26);
            this.lblEditMessage.TabIndex = 88;
            this.lblEditMessage.Text = "You are currently editing data for Workday Schedule.\r\nData is not saved yet. To " +
                "save data click on Save button.";
            this.lblEditMessage.Visible = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.dgvWorkScheduleMatrix);
            this.groupBox15.Location = new System.Drawing.Point(9, 45);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(407, 289);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Add Workday Schedule Details";
            // 
            // Picker
            // 
            this.Picker.CustomFormat = "HH:mm";
            this.Picker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Picker.Location = new System.Drawing.Point(251, 120);
            this.Picker.Name = "Picker";
            this.Picker.ShowUpDown = true;
            this.Picker.Size = new System.Drawing.Size(60, 20);
            this.Picker.TabIndex = 92;
            this.Picker.Visible = false;
            // 
            // dgvWorkScheduleMatrix
            // 
            this.dgvWorkScheduleMatrix.AllowUserToAddRows = false;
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
            this.dgvWorkScheduleMatrix.Controls.Add(this.Picker);
            this.dgvWorkScheduleMatrix.Location = new System.Drawing.Point(6, 18);
            this.dgvWorkScheduleMatrix.Name = "dgvWorkScheduleMatrix";
            this.dgvWorkScheduleMatrix.RowHeadersWidth = 20;
            this.dgvWorkScheduleMatrix.Size = new System.Drawing.Size(394, 265);
            this.dgvWorkScheduleMatrix.TabIndex = 0;
            this.dgvWorkScheduleMatrix.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvWSDetails_CellBeginEdit);
            this.dgvWorkScheduleMatrix.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWSDetails_CellEndEdit);
            // 
            // fromtime
            // 
            this.fromtime.HeaderText = "From Time";
            this.fromtime.MaxInputLength = 5;
            this.fromtime.Name = "fromtime";
            this.fromtime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fromtime.ToolTipText = "From Time in 24 hours format";
            this.fromtime.Width = 60;
            // 
            // totime
            // 
            this.totime.HeaderText = "To Time";
            this.totime.Name = "totime";
            this.totime.ToolTipText = "To Time in 24 hours format";
            this.totime.Width = 60;
            // 
            // Sunday
            // 
            this.Sunday.FalseValue = "0";
            this.Sunday.HeaderText = "SUN";
            this.Sunday.Name = "Sunday";
            this.Sunday.TrueValue = "1";
            this.Sunday.Width = 36;
            // 
            // Monday
            // 
            this.Monday.FalseValue = "0";
            this.Monday.HeaderText = "MON";
            this.Monday.Name = "Monday";
            this.Monday.TrueValue = "1";
            this.Monday.Width = 36;
            // 
            // Tuesday
            // 
            this.Tuesday.FalseValue = "0";
            this.Tuesday.HeaderText = "TUE";
            this.Tuesday.Name = "Tuesday";
            this.Tuesday.TrueValue = "1";
            this.Tuesday.Width = 36;
            // 
            // Wednesday
            // 
            this.Wednesday.FalseValue = "0";
            this.Wednesday.HeaderText = "WED";
            this.Wednesday.Name = "Wednesday";
            this.Wednesday.TrueValue = "1";
            this.Wednesday.Width = 36;
            // 
            // Thursday
            // 
            this.Thursday.FalseValue = "0";
            this.Thursday.HeaderText = "THU";
            this.Thursday.Name = "Thursday";
            this.Thursday.TrueValue = "1";
            this.Thursday.Width = 36;
            // 
            // Friday
            // 
            this.Friday.FalseValue = "0";
            this.Friday.HeaderText = "FRI";
            this.Friday.Name = "Friday";
            this.Friday.TrueValue = "1";
            this.Friday.Width = 36;
            // 
            // Saturday
            // 
            this.Saturday.FalseValue = "0";
            this.Saturday.HeaderText = "SAT";
            this.Saturday.Name = "Saturday";
            this.Saturday.TrueValue = "1";
            this.Saturday.Width = 36;
            // 
            // btnWSSave
            // 
            this.btnWSSave.Enabled = false;
            this.btnWSSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWSSave.Location = new System.Drawing.Point(143, 340);
            this.btnWSSave.Name = "btnWSSave";
            this.btnWSSave.Size = new System.Drawing.Size(58, 25);
            this.btnWSSave.TabIndex = 1;
            this.btnWSSave.Text = "Save";
            this.btnWSSave.UseVisualStyleBackColor = true;
            this.btnWSSave.Click += new System.EventHandler(this.btnWSSave_Click);
            // 
            // btnWSDelete
            // 
            this.btnWSDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWSDelete.Location = new System.Drawing.Point(207, 340);
            this.btnWSDelete.Name = "btnWSDelete";
            this.btnWSDelete.Size = new System.Drawing.Size(58, 25);
            this.btnWSDelete.TabIndex = 3;
            this.btnWSDelete.Text = "Delete";
            this.btnWSDelete.UseVisualStyleBackColor = true;
            this.btnWSDelete.Click += new System.EventHandler(this.btnWSDelete_Click);
            // 
            // btnWSEdit
            // 
            this.btnWSEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWSEdit.Location = new System.Drawing.Point(79, 340);
            this.btnWSEdit.Name = "btnWSEdit";
            this.btnWSEdit.Size = new System.Drawing.Size(58, 25);
            this.btnWSEdit.TabIndex = 2;
            this.btnWSEdit.Text = "Edit";
            this.btnWSEdit.UseVisualStyleBackColor = true;
            this.btnWSEdit.Click += new System.EventHandler(this.btnWSEdit_Click);
            // 
            // btnWSNew
            // 
            this.btnWSNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWSNew.Location = new System.Drawing.Point(15, 340);
            this.btnWSNew.Name = "btnWSNew";
            this.btnWSNew.Size = new System.Drawing.Size(58, 25);
            this.btnWSNew.TabIndex = 0;
            this.btnWSNew.Text = "New";
            this.btnWSNew.UseVisualStyleBackColor = true;
            this.btnWSNew.Click += new System.EventHandler(this.btnWSNew_Click);
            // 
            // tbpAccessGroupConfiguration
            // 
            this.tbpAccessGroupConfiguration.Controls.Add(this.groupAccessGroupDetails);
            this.tbpAccessGroupConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tbpAccessGroupConfiguration.Name = "tbpAccessGroupConfiguration";
            this.tbpAccessGroupConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAccessGroupConfiguration.Size = new System.Drawing.Size(978, 583);
            this.tbpAccessGroupConfiguration.TabIndex = 4;
            this.tbpAccessGroupConfiguration.Text = "AccessGroup Configuration";
            this.tbpAccessGroupConfiguration.UseVisualStyleBackColor = true;
            // 
            // groupAccessGroupDetails
            // 
            this.groupAccessGroupDetails.Controls.Add(this.groupDefaultAGConfigurations);
            this.groupAccessGroupDetails.Controls.Add(this.btnASDelete);
            this.groupAccessGroupDetails.Controls.Add(this.groupAreaSchedule);
            this.groupAccessGroupDetails.Controls.Add(this.groupBox11);
            this.groupAccessGroupDetails.Controls.Add(this.btnAccessGroup);
            this.groupAccessGroupDetails.Controls.Add(this.txtAccessGroups);
            this.groupAccessGroupDetails.Controls.Add(this.label7);
            this.groupAccessGroupDetails.Enabled = false;
            this.groupAccessGroupDetails.Location = new System.Drawing.Point(7, 7);
            this.groupAccessGroupDetails.Name = "groupAccessGroupDetails";
            this.groupAccessGroupDetails.Size = new System.Drawing.Size(965, 570);
            this.groupAccessGroupDetails.TabIndex = 0;
            this.groupAccessGroupDetails.TabStop = false;
            this.groupAccessGroupDetails.Text = "AccessGroup Details";
            this.groupAccessGroupDetails.Enter += new System.EventHandler(this.groupAccessGroupDetails_Enter);
            this.groupAccessGroupDetails.Leave += new System.EventHandler(this.group_Leave);
            // 
            // groupDefaultAGConfigurations
            // 
            this.groupDefaultAGConfigurations.Controls.Add(this.btnAddMore);
            this.groupDefaultAGConfigurations.Controls.Add(this.groupBox18);
            this.groupDefaultAGConfigurations.Controls.Add(this.groupBox17);
            this.groupDefaultAGConfigurations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupDefaultAGConfigurations.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupDefaultAGConfigurations.Location = new System.Drawing.Point(400, 19);
            this.groupDefaultAGConfigurations.Name = "groupDefaultAGConfigurations";
            this.groupDefaultAGConfigurations.Size = new System.Drawing.Size(385, 545);
            this.groupDefaultAGConfigurations.TabIndex = 13;
            this.groupDefaultAGConfigurations.TabStop = false;
            this.groupDefaultAGConfigurations.Text = "You have already created following AccessGroup Configurations";
            this.groupDefaultAGConfigurations.Enter += new System.EventHandler(this.groupBox16_Enter);
            // 
            // btnAddMore
            // 
            this.btnAddMore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddMore.Location = new System.Drawing.Point(212, 516);
            this.btnAddMore.Name = "btnAddMore";
            this.btnAddMore.Size = new System.Drawing.Size(163, 23);
            this.btnAddMore.TabIndex = 17;
            this.btnAddMore.Text = "Add More Configurations";
            this.btnAddMore.UseVisualStyleBackColor = true;
            this.btnAddMore.Click += new System.EventHandler(this.btnAddMore_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.dgvDefalultAreaSchedule);
            this.groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox18.Location = new System.Drawing.Point(6, 243);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(369, 267);
            this.groupBox18.TabIndex = 16;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Area Schedule Configuration";
            // 
            // dgvDefalultAreaSchedule
            // 
            this.dgvDefalultAreaSchedule.AllowUserToAddRows = false;
            this.dgvDefalultAreaSchedule.AllowUserToDeleteRows = false;
            this.dgvDefalultAreaSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDefalultAreaSchedule.Location = new System.Drawing.Point(6, 19);
            this.dgvDefalultAreaSchedule.MultiSelect = false;
            this.dgvDefalultAreaSchedule.Name = "dgvDefalultAreaSchedule";
            this.dgvDefalultAreaSchedule.ReadOnly = true;
            this.dgvDefalultAreaSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDefalultAreaSchedule.Size = new System.Drawing.Size(357, 238);
            this.dgvDefalultAreaSchedule.TabIndex = 2;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.dgvDefaultAccessGroups);
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox17.Location = new System.Drawing.Point(6, 21);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(272, 216);
            this.groupBox17.TabIndex = 15;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Access Groups";
            // 
            // dgvDefaultAccessGroups
            // 
            this.dgvDefaultAccessGroups.AllowUserToAddRows = false;
            this.dgvDefaultAccessGroups.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDefaultAccessGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDefaultAccessGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDefaultAccessGroups.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvDefaultAccessGroups.Location = new System.Drawing.Point(7, 20);
            this.dgvDefaultAccessGroups.Name = "dgvDefaultAccessGroups";
            this.dgvDefaultAccessGroups.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDefaultAccessGroups.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvDefaultAccessGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDefaultAccessGroups.Size = new System.Drawing.Size(259, 190);
            this.dgvDefaultAccessGroups.TabIndex = 0;
            // 
            // btnASDelete
            // 
            this.btnASDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnASDelete.Location = new System.Drawing.Point(971, 89);
            this.btnASDelete.Name = "btnASDelete";
            this.btnASDelete.Size = new System.Drawing.Size(46, 25);
            this.btnASDelete.TabIndex = 12;
            this.btnASDelete.Text = "Delete";
            this.btnASDelete.UseVisualStyleBackColor = true;
            // 
            // groupAreaSchedule
            // 
            this.groupAreaSchedule.Controls.Add(this.btnDelete);
            this.groupAreaSchedule.Controls.Add(this.dgvAreaSchedule);
            this.groupAreaSchedule.Controls.Add(this.btnASNew);
            this.groupAreaSchedule.Controls.Add(this.btnASSave);
            this.groupAreaSchedule.Enabled = false;
            this.groupAreaSchedule.Location = new System.Drawing.Point(9, 322);
            this.groupAreaSchedule.Name = "groupAreaSchedule";
            this.groupAreaSchedule.Size = new System.Drawing.Size(385, 242);
            this.groupAreaSchedule.TabIndex = 5;
            this.groupAreaSchedule.TabStop = false;
            this.groupAreaSchedule.Text = "Area Schedule Configuration";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(329, 213);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(46, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvAreaSchedule
            // 
            this.dgvAreaSchedule.AllowUserToAddRows = false;
            this.dgvAreaSchedule.AllowUserToDeleteRows = false;
            this.dgvAreaSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAreaSchedule.Location = new System.Drawing.Point(6, 19);
            this.dgvAreaSchedule.MultiSelect = false;
            this.dgvAreaSchedule.Name = "dgvAreaSchedule";
            this.dgvAreaSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAreaSchedule.Size = new System.Drawing.Size(369, 188);
            this.dgvAreaSchedule.TabIndex = 1;
            // 
            // btnASNew
            // 
            this.btnASNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnASNew.Location = new System.Drawing.Point(225, 213);
            this.btnASNew.Name = "btnASNew";
            this.btnASNew.Size = new System.Drawing.Size(46, 23);
            this.btnASNew.TabIndex = 0;
            this.btnASNew.Text = "New";
            this.btnASNew.UseVisualStyleBackColor = true;
            this.btnASNew.Click += new System.EventHandler(this.btnASNew_Click);
            // 
            // btnASSave
            // 
            this.btnASSave.Enabled = false;
            this.btnASSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnASSave.Location = new System.Drawing.Point(277, 213);
            this.btnASSave.Name = "btnASSave";
            this.btnASSave.Size = new System.Drawing.Size(46, 23);
            this.btnASSave.TabIndex = 2;
            this.btnASSave.Text = "Save";
            this.btnASSave.UseVisualStyleBackColor = true;
            this.btnASSave.Click += new System.EventHandler(this.btnASSave_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.btnSaveAGConfiguration);
            this.groupBox11.Controls.Add(this.dgvAccessGroupList);
            this.groupBox11.Location = new System.Drawing.Point(9, 96);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(291, 220);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "List of Access Groups";
            // 
            // btnSaveAGConfiguration
            // 
            this.btnSaveAGConfiguration.Location = new System.Drawing.Point(7, 191);
            this.btnSaveAGConfiguration.Name = "btnSaveAGConfiguration";
            this.btnSaveAGConfiguration.Size = new System.Drawing.Size(120, 23);
            this.btnSaveAGConfiguration.TabIndex = 1;
            this.btnSaveAGConfiguration.Text = "Save Configuration";
            this.btnSaveAGConfiguration.UseVisualStyleBackColor = true;
            this.btnSaveAGConfiguration.Click += new System.EventHandler(this.button1_Click);
            // 
            // dgvAccessGroupList
            // 
            this.dgvAccessGroupList.AllowUserToAddRows = false;
            this.dgvAccessGroupList.AllowUserToDeleteRows = false;
            this.dgvAccessGroupList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccessGroupList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmAccessGroupId,
            this.name});
            this.dgvAccessGroupList.Location = new System.Drawing.Point(7, 20);
            this.dgvAccessGroupList.Name = "dgvAccessGroupList";
            this.dgvAccessGroupList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccessGroupList.Size = new System.Drawing.Size(278, 165);
            this.dgvAccessGroupList.TabIndex = 0;
            // 
            // clmAccessGroupId
            // 
            this.clmAccessGroupId.HeaderText = "AccessGroup Id";
            this.clmAccessGroupId.Name = "clmAccessGroupId";
            // 
            // name
            // 
            this.name.HeaderText = "Name";
            this.name.Name = "name";
            // 
            // btnAccessGroup
            // 
            this.btnAccessGroup.Location = new System.Drawing.Point(9, 67);
            this.btnAccessGroup.Name = "btnAccessGroup";
            this.btnAccessGroup.Size = new System.Drawing.Size(124, 23);
            this.btnAccessGroup.TabIndex = 1;
            this.btnAccessGroup.Text = "Create Access Groups";
            this.btnAccessGroup.UseVisualStyleBackColor = true;
            this.btnAccessGroup.Click += new System.EventHandler(this.btnAccessGroup_Click);
            // 
            // txtAccessGroups
            // 
            this.txtAccessGroups.Location = new System.Drawing.Point(172, 35);
            this.txtAccessGroups.Name = "txtAccessGroups";
            this.txtAccessGroups.Size = new System.Drawing.Size(128, 20);
            this.txtAccessGroups.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(159, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Enter Number of Access Groups";
            // 
            // btnAdd2ExistingConf
            // 
            this.btnAdd2ExistingConf.Location = new System.Drawing.Point(481, 627);
            this.btnAdd2ExistingConf.Name = "btnAdd2ExistingConf";
            this.btnAdd2ExistingConf.Size = new System.Drawing.Size(151, 23);
            this.btnAdd2ExistingConf.TabIndex = 1;
            this.btnAdd2ExistingConf.Text = "Add to Existing Configuration";
            this.btnAdd2ExistingConf.UseVisualStyleBackColor = true;
            this.btnAdd2ExistingConf.Click += new System.EventHandler(this.btnAdd2ExistingConf_Click);
            // 
            // frmQuickConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 656);
            this.Controls.Add(this.btnAdd2ExistingConf);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.tabQuickConf);
            this.Name = "frmQuickConfiguration";
            this.Text = "Quick Configuration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmQuickConfiguration_Load);
            this.tbpArea.ResumeLayout(false);
            this.groupArea.ResumeLayout(false);
            this.gbDoorInformation.ResumeLayout(false);
            this.gbDoorInformation.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnAssociatedDoors)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssociatedDoor)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).EndInit();
            this.gbBasicDetails.ResumeLayout(false);
            this.gbBasicDetails.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tbpController.ResumeLayout(false);
            this.groupControllerreaderInterface.ResumeLayout(false);
            this.groupControllerreaderInterface.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoorReaderCombination)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllerList)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllerreaderInterface)).EndInit();
            this.tbpDoor.ResumeLayout(false);
            this.groupDoorList.ResumeLayout(false);
            this.groupDoorList.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoorDetails)).EndInit();
            this.tbpWelcome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picQuickConf)).EndInit();
            this.tabQuickConf.ResumeLayout(false);
            this.tbpSchedule.ResumeLayout(false);
            this.groupSchedule.ResumeLayout(false);
            this.groupSchedule.PerformLayout();
            this.groupHolidayGroup.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayList)).EndInit();
            this.grpHolidayList.ResumeLayout(false);
            this.grpHolidayList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayDetail)).EndInit();
            this.groupHolidaySchedule.ResumeLayout(false);
            this.groupHolidaySchedule.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHolidayScheduleList)).EndInit();
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheduleList)).EndInit();
            this.groupWorkdaySchedule.ResumeLayout(false);
            this.groupWorkdaySchedule.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkScheduleMatrix)).EndInit();
            this.tbpAccessGroupConfiguration.ResumeLayout(false);
            this.groupAccessGroupDetails.ResumeLayout(false);
            this.groupAccessGroupDetails.PerformLayout();
            this.groupDefaultAGConfigurations.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefalultAreaSchedule)).EndInit();
            this.groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefaultAccessGroups)).EndInit();
            this.groupAreaSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaSchedule)).EndInit();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessGroupList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }



}
