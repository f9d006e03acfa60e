namespace SafetyLock.Forms
{
    partial class LogUpdate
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
            this.dgvLogsync = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogsync)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLogsync
            // 
            this.dgvLogsync.AllowUserToAddRows = false;
            this.dgvLogsync.AllowUserToDeleteRows = false;
            this.dgvLogsync.Location = new System.Drawing.Point(12, 12);
            this.dgvLogsync.Name = "dgvLogsync";
            this.dgvLogsync.ReadOnly = true;
            this.dgvLogsync.Size = new System.Drawing.Size(660, 329);
            // 
            // LogUpdate
            // 
            this.ClientSize = new System.Drawing.Size(684, 353);
            this.Controls.Add(this.dgvLogsync);
            this.Name = "LogUpdate";
            this.Text = "Log update";
            this.Load += new System.EventHandler(this.LogUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogsync)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLogsync;
    }
}
