namespace Soltator.CentralStation
{
    partial class mdiMain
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
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.configurationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doorReaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.areaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holidayGrouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accessGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hIDVertXToolBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discoveryGUIToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cardFormatToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.credentialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validCredentialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expiredCredentialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accessReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRole = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.generalConfigurationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationsToolStripMenuItem,
            this.reportToolStripMenuItem});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(1002, 24);
            this.menuMain.TabIndex = 0;
            this.menuMain.Text = "menuStrip1";
            // 
            // configurationsToolStripMenuItem
            // 
            this.configurationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickConfigurationToolStripMenuItem,
            this.detailConfigurationToolStripMenuItem,
            this.hIDVertXToolBoxToolStripMenuItem,
            this.employeeConfigurationToolStripMenuItem,
            this.generalConfigurationsToolStripMenuItem});
            this.configurationsToolStripMenuItem.Name = "configurationsToolStripMenuItem";
            this.configurationsToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.configurationsToolStripMenuItem.Text = "Configurations";
            // 
            // quickConfigurationToolStripMenuItem
            // 
            this.quickConfigurationToolStripMenuItem.Name = "quickConfigurationToolStripMenuItem";
            this.quickConfigurationToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.quickConfigurationToolStripMenuItem.Text = "Quick Configuration";
            this.quickConfigurationToolStripMenuItem.Click += new System.EventHandler(this.quickConfigurationToolStripMenuItem_Click);
            // 
            // detailConfigurationToolStripMenuItem
            // 
            this.detailConfigurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controllerToolStripMenuItem,
            this.inputToolStripMenuItem,
            this.outputToolStripMenuItem,
            this.doorReaderToolStripMenuItem,
            this.areaToolStripMenuItem,
            this.holidayGrouToolStripMenuItem,
            this.scheduleToolStripMenuItem,
            this.accessGroupToolStripMenuItem,
            this.regionToolStripMenuItem,
            this.employeeToolStripMenuItem});
            this.detailConfigurationToolStripMenuItem.Name = "detailConfigurationToolStripMenuItem";
            this.detailConfigurationToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.detailConfigurationToolStripMenuItem.Text = "Detail Configuration";
            // 
            // controllerToolStripMenuItem
            // 
            this.controllerToolStripMenuItem.Name = "controllerToolStripMenuItem";
            this.controllerToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.controllerToolStripMenuItem.Text = "Controller";
            this.controllerToolStripMenuItem.Click += new System.EventHandler(this.controllerToolStripMenuItem_Click);
            // 
            // inputToolStripMenuItem
            // 
            this.inputToolStripMenuItem.Name = "inputToolStripMenuItem";
            this.inputToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.inputToolStripMenuItem.Text = "Input";
            this.inputToolStripMenuItem.Click += new System.EventHandler(this.inputToolStripMenuItem_Click);
            // 
            // outputToolStripMenuItem
            // 
            this.outputToolStripMenuItem.Name = "outputToolStripMenuItem";
            this.outputToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.outputToolStripMenuItem.Text = "Output";
            this.outputToolStripMenuItem.Click += new System.EventHandler(this.outputToolStripMenuItem_Click);
            // 
            // doorReaderToolStripMenuItem
            // 
            this.doorReaderToolStripMenuItem.Name = "doorReaderToolStripMenuItem";
            this.doorReaderToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.doorReaderToolStripMenuItem.Text = "Door (Reader)";
            this.doorReaderToolStripMenuItem.Click += new System.EventHandler(this.doorReadersToolStripMenuItem_Click);
            // 
            // areaToolStripMenuItem
            // 
            this.areaToolStripMenuItem.Name = "areaToolStripMenuItem";
            this.areaToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.areaToolStripMenuItem.Text = "Area (Door Group)";
            this.areaToolStripMenuItem.Click += new System.EventHandler(this.areaToolStripMenuItem_Click);
            // 
            // holidayGrouToolStripMenuItem
            // 
            this.holidayGrouToolStripMenuItem.Name = "holidayGrouToolStripMenuItem";
            this.holidayGrouToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.holidayGrouToolStripMenuItem.Text = "Holiday Group";
            this.holidayGrouToolStripMenuItem.Click += new System.EventHandler(this.holidayGroupToolStripMenuItem_Click);
            // 
            // scheduleToolStripMenuItem
            // 
            this.scheduleToolStripMenuItem.Name = "scheduleToolStripMenuItem";
            this.scheduleToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.scheduleToolStripMenuItem.Text = "Schedule";
            this.scheduleToolStripMenuItem.Click += new System.EventHandler(this.schedulesToolStripMenuItem_Click);
            // 
            // accessGroupToolStripMenuItem
            // 
            this.accessGroupToolStripMenuItem.Name = "accessGroupToolStripMenuItem";
            this.accessGroupToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.accessGroupToolStripMenuItem.Text = "Access Group";
            this.accessGroupToolStripMenuItem.Click += new System.EventHandler(this.accessGroupToolStripMenuItem_Click);
            // 
            // regionToolStripMenuItem
            // 
            this.regionToolStripMenuItem.Name = "regionToolStripMenuItem";
            this.regionToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.regionToolStripMenuItem.Text = "Region";
            this.regionToolStripMenuItem.Visible = false;
            this.regionToolStripMenuItem.Click += new System.EventHandler(this.regionToolStripMenuItem_Click);
            // 
            // employeeToolStripMenuItem
            // 
            this.employeeToolStripMenuItem.Name = "employeeToolStripMenuItem";
            this.employeeToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.employeeToolStripMenuItem.Text = "Employee";
            this.employeeToolStripMenuItem.Click += new System.EventHandler(this.employeeToolStripMenuItem_Click);
            // 
            // hIDVertXToolBoxToolStripMenuItem
            // 
            this.hIDVertXToolBoxToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.discoveryGUIToolStripMenuItem1,
            this.cardFormatToolToolStripMenuItem});
            this.hIDVertXToolBoxToolStripMenuItem.Name = "hIDVertXToolBoxToolStripMenuItem";
            this.hIDVertXToolBoxToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.hIDVertXToolBoxToolStripMenuItem.Text = "HID VertX Tool Box";
            // 
            // discoveryGUIToolStripMenuItem1
            // 
            this.discoveryGUIToolStripMenuItem1.Name = "discoveryGUIToolStripMenuItem1";
            this.discoveryGUIToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.discoveryGUIToolStripMenuItem1.Text = "Discovery GUI";
            this.discoveryGUIToolStripMenuItem1.Click += new System.EventHandler(this.discoveryGUIToolStripMenuItem1_Click);
            // 
            // cardFormatToolToolStripMenuItem
            // 
            this.cardFormatToolToolStripMenuItem.Name = "cardFormatToolToolStripMenuItem";
            this.cardFormatToolToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.cardFormatToolToolStripMenuItem.Text = "Card Format Tool";
            this.cardFormatToolToolStripMenuItem.Click += new System.EventHandler(this.cardFormatToolToolStripMenuItem_Click);
            // 
            // employeeConfigurationToolStripMenuItem
            // 
            this.employeeConfigurationToolStripMenuItem.Name = "employeeConfigurationToolStripMenuItem";
            this.employeeConfigurationToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.employeeConfigurationToolStripMenuItem.Text = "Employee Configuration";
            this.employeeConfigurationToolStripMenuItem.Click += new System.EventHandler(this.employeeConfigurationToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.credentialToolStripMenuItem,
            this.accessReportToolStripMenuItem});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.reportToolStripMenuItem.Text = "Reports";
            this.reportToolStripMenuItem.Click += new System.EventHandler(this.reportToolStripMenuItem_Click);
            // 
            // credentialToolStripMenuItem
            // 
            this.credentialToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.validCredentialToolStripMenuItem,
            this.expiredCredentialsToolStripMenuItem});
            this.credentialToolStripMenuItem.Name = "credentialToolStripMenuItem";
            this.credentialToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.credentialToolStripMenuItem.Text = "Credential";
            // 
            // validCredentialToolStripMenuItem
            // 
            this.validCredentialToolStripMenuItem.Name = "validCredentialToolStripMenuItem";
            this.validCredentialToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.validCredentialToolStripMenuItem.Text = "All Credentials";
            this.validCredentialToolStripMenuItem.Click += new System.EventHandler(this.credentialToolStripMenuItem_Click);
            // 
            // expiredCredentialsToolStripMenuItem
            // 
            this.expiredCredentialsToolStripMenuItem.Name = "expiredCredentialsToolStripMenuItem";
            this.expiredCredentialsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.expiredCredentialsToolStripMenuItem.Text = "Expired Credentials";
            this.expiredCredentialsToolStripMenuItem.Click += new System.EventHandler(this.expiredCredentialReportToolStripMenuItem_Click);
            // 
            // accessReportToolStripMenuItem
            // 
            this.accessReportToolStripMenuItem.Name = "accessReportToolStripMenuItem";
            this.accessReportToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.accessReportToolStripMenuItem.Text = "Access Report";
            this.accessReportToolStripMenuItem.Click += new System.EventHandler(this.accessReportToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCopyright,
            this.lblUser,
            this.lblRole,
            this.lblVersion,
            this.lblDate});
            this.statusStrip.Location = new System.Drawing.Point(0, 635);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1002, 25);
            this.statusStrip.TabIndex = 2;
            // 
            // lblCopyright
            // 
            this.lblCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblCopyright.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCopyright.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(787, 20);
            this.lblCopyright.Spring = true;
            this.lblCopyright.Text = "(c) 2005-09 Soltator Software Technologies Pvt Ltd. All rights reserved.";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUser
            // 
            this.lblUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(90, 20);
            this.lblUser.Text = "Current User:";
            // 
            // lblRole
            // 
            this.lblRole.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(42, 20);
            this.lblRole.Text = "Role:";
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
            this.lblDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(4, 20);
            // 
            // generalConfigurationsToolStripMenuItem
            // 
            this.generalConfigurationsToolStripMenuItem.Name = "generalConfigurationsToolStripMenuItem";
            this.generalConfigurationsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.generalConfigurationsToolStripMenuItem.Text = "General Configurations";
            this.generalConfigurationsToolStripMenuItem.Click += new System.EventHandler(this.generalConfigurationsToolStripMenuItem_Click);
            // 
            // mdiMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 660);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMain;
            this.Name = "mdiMain";
            this.Text = "Soltator CentralStation™ Configurator";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.mdiMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mdiMain_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdiMain_FormClosing);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem configurationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doorReaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem areaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem holidayGrouToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accessGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem credentialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem validCredentialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expiredCredentialsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accessReportToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblCopyright;
        private System.Windows.Forms.ToolStripMenuItem hIDVertXToolBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discoveryGUIToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cardFormatToolToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lblVersion;
        private System.Windows.Forms.ToolStripStatusLabel lblDate;
        private System.Windows.Forms.ToolStripMenuItem regionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lblUser;
        private System.Windows.Forms.ToolStripStatusLabel lblRole;
        private System.Windows.Forms.ToolStripMenuItem generalConfigurationsToolStripMenuItem;
    }
}
