namespace Soltator.CentralStation
{
    partial class FrmDoor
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
            this.dgvDoors = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDoorId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDoorName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBehaviourType = new System.Windows.Forms.ComboBox();
            this.btnDoorNew = new System.Windows.Forms.Button();
            this.btnDoorSave = new System.Windows.Forms.Button();
            this.btnDoorDelete = new System.Windows.Forms.Button();
            this.btnDoorRefresh = new System.Windows.Forms.Button();
            this.dgvReaders = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.txtReaderId = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbController = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbReaderInterface = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbReaderMake = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbDoorSide = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbReaderSide = new System.Windows.Forms.ComboBox();
            this.btnReaderNew = new System.Windows.Forms.Button();
            this.btnReaderSave = new System.Windows.Forms.Button();
            this.btnReaderDelete = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoors)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReaders)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDoors);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtDoorId);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtDoorName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbBehaviourType);
            this.groupBox1.Controls.Add(this.btnDoorNew);
            this.groupBox1.Controls.Add(this.btnDoorSave);
            this.groupBox1.Controls.Add(this.btnDoorDelete);
            this.groupBox1.Controls.Add(this.btnDoorRefresh);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 300);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Door Details";
            // 
            // dgvDoors
            // 
            this.dgvDoors.AllowUserToAddRows = false;
            this.dgvDoors.AllowUserToDeleteRows = false;
            this.dgvDoors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDoors.Location = new System.Drawing.Point(6, 19);
            this.dgvDoors.MultiSelect = false;
            this.dgvDoors.Name = "dgvDoors";
            this.dgvDoors.ReadOnly = true;
            this.dgvDoors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDoors.Size = new System.Drawing.Size(610, 240);
            this.dgvDoors.TabIndex = 0;
            this.dgvDoors.SelectionChanged += new System.EventHandler(this.dgvDoors_SelectionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(630, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Door Id";
            // 
            // txtDoorId
            // 
            this.txtDoorId.Enabled = false;
            this.txtDoorId.Location = new System.Drawing.Point(760, 22);
            this.txtDoorId.Name = "txtDoorId";
            this.txtDoorId.Size = new System.Drawing.Size(160, 20);
            this.txtDoorId.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(630, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Door Name";
            // 
            // txtDoorName
            // 
            this.txtDoorName.Location = new System.Drawing.Point(760, 48);
            this.txtDoorName.Name = "txtDoorName";
            this.txtDoorName.Size = new System.Drawing.Size(160, 20);
            this.txtDoorName.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(630, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Behaviour Type";
            // 
            // cmbBehaviourType
            // 
            this.cmbBehaviourType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBehaviourType.FormattingEnabled = true;
            this.cmbBehaviourType.Location = new System.Drawing.Point(760, 74);
            this.cmbBehaviourType.Name = "cmbBehaviourType";
            this.cmbBehaviourType.Size = new System.Drawing.Size(160, 21);
            this.cmbBehaviourType.TabIndex = 6;
            // 
            // btnDoorNew
            // 
            this.btnDoorNew.Location = new System.Drawing.Point(6, 265);
            this.btnDoorNew.Name = "btnDoorNew";
            this.btnDoorNew.Size = new System.Drawing.Size(60, 25);
            this.btnDoorNew.TabIndex = 7;
            this.btnDoorNew.Text = "New";
            this.btnDoorNew.UseVisualStyleBackColor = true;
            this.btnDoorNew.Click += new System.EventHandler(this.btnDoorNew_Click);
            // 
            // btnDoorSave
            // 
            this.btnDoorSave.Location = new System.Drawing.Point(72, 265);
            this.btnDoorSave.Name = "btnDoorSave";
            this.btnDoorSave.Size = new System.Drawing.Size(60, 25);
            this.btnDoorSave.TabIndex = 8;
            this.btnDoorSave.Text = "Save";
            this.btnDoorSave.UseVisualStyleBackColor = true;
            this.btnDoorSave.Click += new System.EventHandler(this.btnDoorSave_Click);
            // 
            // btnDoorDelete
            // 
            this.btnDoorDelete.Location = new System.Drawing.Point(138, 265);
            this.btnDoorDelete.Name = "btnDoorDelete";
            this.btnDoorDelete.Size = new System.Drawing.Size(60, 25);
            this.btnDoorDelete.TabIndex = 9;
            this.btnDoorDelete.Text = "Delete";
            this.btnDoorDelete.UseVisualStyleBackColor = true;
            this.btnDoorDelete.Click += new System.EventHandler(this.btnDoorDelete_Click);
            // 
            // btnDoorRefresh
            // 
            this.btnDoorRefresh.Location = new System.Drawing.Point(204, 265);
            this.btnDoorRefresh.Name = "btnDoorRefresh";
            this.btnDoorRefresh.Size = new System.Drawing.Size(60, 25);
            this.btnDoorRefresh.TabIndex = 10;
            this.btnDoorRefresh.Text = "Refresh";
            this.btnDoorRefresh.UseVisualStyleBackColor = true;
            this.btnDoorRefresh.Click += new System.EventHandler(this.btnDoorRefresh_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvReaders);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtReaderId);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.cmbController);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cmbReaderInterface);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cmbReaderMake);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cmbDoorSide);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.cmbReaderSide);
            this.groupBox2.Controls.Add(this.btnReaderNew);
            this.groupBox2.Controls.Add(this.btnReaderSave);
            this.groupBox2.Controls.Add(this.btnReaderDelete);
            this.groupBox2.Location = new System.Drawing.Point(12, 318);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(980, 330);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Readers of the Selected Door";
            // 
            // dgvReaders
            // 
            this.dgvReaders.AllowUserToAddRows = false;
            this.dgvReaders.AllowUserToDeleteRows = false;
            this.dgvReaders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReaders.Location = new System.Drawing.Point(6, 19);
            this.dgvReaders.MultiSelect = false;
            this.dgvReaders.Name = "dgvReaders";
            this.dgvReaders.ReadOnly = true;
            this.dgvReaders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReaders.Size = new System.Drawing.Size(610, 270);
            this.dgvReaders.TabIndex = 0;
            this.dgvReaders.SelectionChanged += new System.EventHandler(this.dgvReaders_SelectionChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(630, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Reader Id";
            // 
            // txtReaderId
            // 
            this.txtReaderId.Enabled = false;
            this.txtReaderId.Location = new System.Drawing.Point(760, 22);
            this.txtReaderId.Name = "txtReaderId";
            this.txtReaderId.Size = new System.Drawing.Size(160, 20);
            this.txtReaderId.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(630, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Controller";
            // 
            // cmbController
            // 
            this.cmbController.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbController.FormattingEnabled = true;
            this.cmbController.Location = new System.Drawing.Point(760, 48);
            this.cmbController.Name = "cmbController";
            this.cmbController.Size = new System.Drawing.Size(160, 21);
            this.cmbController.TabIndex = 4;
            this.cmbController.SelectedIndexChanged += new System.EventHandler(this.cmbController_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(630, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Reader Interface";
            // 
            // cmbReaderInterface
            // 
            this.cmbReaderInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderInterface.FormattingEnabled = true;
            this.cmbReaderInterface.Location = new System.Drawing.Point(760, 74);
            this.cmbReaderInterface.Name = "cmbReaderInterface";
            this.cmbReaderInterface.Size = new System.Drawing.Size(160, 21);
            this.cmbReaderInterface.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(630, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Reader Make";
            // 
            // cmbReaderMake
            // 
            this.cmbReaderMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderMake.FormattingEnabled = true;
            this.cmbReaderMake.Location = new System.Drawing.Point(760, 100);
            this.cmbReaderMake.Name = "cmbReaderMake";
            this.cmbReaderMake.Size = new System.Drawing.Size(160, 21);
            this.cmbReaderMake.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(630, 129);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Door Side";
            // 
            // cmbDoorSide
            // 
            this.cmbDoorSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoorSide.FormattingEnabled = true;
            this.cmbDoorSide.Items.AddRange(new object[] {
            "In",
            "Out"});
            this.cmbDoorSide.Location = new System.Drawing.Point(760, 126);
            this.cmbDoorSide.Name = "cmbDoorSide";
            this.cmbDoorSide.Size = new System.Drawing.Size(160, 21);
            this.cmbDoorSide.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(630, 155);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Reader Side";
            // 
            // cmbReaderSide
            // 
            this.cmbReaderSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderSide.FormattingEnabled = true;
            this.cmbReaderSide.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cmbReaderSide.Location = new System.Drawing.Point(760, 152);
            this.cmbReaderSide.Name = "cmbReaderSide";
            this.cmbReaderSide.Size = new System.Drawing.Size(160, 21);
            this.cmbReaderSide.TabIndex = 12;
            // 
            // btnReaderNew
            // 
            this.btnReaderNew.Location = new System.Drawing.Point(6, 295);
            this.btnReaderNew.Name = "btnReaderNew";
            this.btnReaderNew.Size = new System.Drawing.Size(60, 25);
            this.btnReaderNew.TabIndex = 13;
            this.btnReaderNew.Text = "New";
            this.btnReaderNew.UseVisualStyleBackColor = true;
            this.btnReaderNew.Click += new System.EventHandler(this.btnReaderNew_Click);
            // 
            // btnReaderSave
            // 
            this.btnReaderSave.Location = new System.Drawing.Point(72, 295);
            this.btnReaderSave.Name = "btnReaderSave";
            this.btnReaderSave.Size = new System.Drawing.Size(60, 25);
            this.btnReaderSave.TabIndex = 14;
            this.btnReaderSave.Text = "Save";
            this.btnReaderSave.UseVisualStyleBackColor = true;
            this.btnReaderSave.Click += new System.EventHandler(this.btnReaderSave_Click);
            // 
            // btnReaderDelete
            // 
            this.btnReaderDelete.Location = new System.Drawing.Point(138, 295);
            this.btnReaderDelete.Name = "btnReaderDelete";
            this.btnReaderDelete.Size = new System.Drawing.Size(60, 25);
            this.btnReaderDelete.TabIndex = 15;
            this.btnReaderDelete.Text = "Delete";
            this.btnReaderDelete.UseVisualStyleBackColor = true;
            this.btnReaderDelete.Click += new System.EventHandler(this.btnReaderDelete_Click);
            // 
            // FrmDoor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "FrmDoor";
            this.Text = "Door (Reader)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDoor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDoors)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReaders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvDoors;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDoorId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDoorName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbBehaviourType;
        private System.Windows.Forms.Button btnDoorNew;
        private System.Windows.Forms.Button btnDoorSave;
        private System.Windows.Forms.Button btnDoorDelete;
        private System.Windows.Forms.Button btnDoorRefresh;
        private System.Windows.Forms.DataGridView dgvReaders;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtReaderId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbController;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbReaderInterface;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbReaderMake;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbDoorSide;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbReaderSide;
        private System.Windows.Forms.Button btnReaderNew;
        private System.Windows.Forms.Button btnReaderSave;
        private System.Windows.Forms.Button btnReaderDelete;
    }
}
