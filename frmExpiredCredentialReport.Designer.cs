namespace Soltator.CentralStation
{
    partial class frmExpiredCredentialReport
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
            this.dgvExpiredCredentials = new System.Windows.Forms.DataGridView();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnExport2Exel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpiredCredentials)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvExpiredCredentials
            // 
            this.dgvExpiredCredentials.AllowUserToAddRows = false;
            this.dgvExpiredCredentials.AllowUserToDeleteRows = false;
            this.dgvExpiredCredentials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExpiredCredentials.Location = new System.Drawing.Point(12, 12);
            this.dgvExpiredCredentials.MultiSelect = false;
            this.dgvExpiredCredentials.Name = "dgvExpiredCredentials";
            this.dgvExpiredCredentials.ReadOnly = true;
            this.dgvExpiredCredentials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExpiredCredentials.Size = new System.Drawing.Size(760, 380);
            this.dgvExpiredCredentials.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(586, 402);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExport2Exel
            // 
            this.btnExport2Exel.Location = new System.Drawing.Point(682, 402);
            this.btnExport2Exel.Name = "btnExport2Exel";
            this.btnExport2Exel.Size = new System.Drawing.Size(90, 23);
            this.btnExport2Exel.TabIndex = 2;
            this.btnExport2Exel.Text = "Export to Excel";
            this.btnExport2Exel.UseVisualStyleBackColor = true;
            this.btnExport2Exel.Click += new System.EventHandler(this.btnExport2Exel_Click);
            // 
            // frmExpiredCredentialReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 437);
            this.Controls.Add(this.btnExport2Exel);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgvExpiredCredentials);
            this.Name = "frmExpiredCredentialReport";
            this.Text = "Expired Credentials";
            this.Load += new System.EventHandler(this.frmExpiredCredentialReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpiredCredentials)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvExpiredCredentials;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnExport2Exel;
    }
}
