namespace SafetyLock.Forms
{
    partial class Listagem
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
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.chkComAcesso = new System.Windows.Forms.CheckBox();
            this.chkSemAcesso = new System.Windows.Forms.CheckBox();
            this.chkDistintos = new System.Windows.Forms.CheckBox();
            this.btnGerar = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(12, 12);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            // 
            // dtpFim
            // 
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFim.Location = new System.Drawing.Point(118, 12);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(100, 20);
            // 
            // chkComAcesso
            // 
            this.chkComAcesso.AutoSize = true;
            this.chkComAcesso.Location = new System.Drawing.Point(224, 12);
            this.chkComAcesso.Name = "chkComAcesso";
            this.chkComAcesso.Text = "Com acesso";
            // 
            // chkSemAcesso
            // 
            this.chkSemAcesso.AutoSize = true;
            this.chkSemAcesso.Location = new System.Drawing.Point(320, 12);
            this.chkSemAcesso.Name = "chkSemAcesso";
            this.chkSemAcesso.Text = "Sem acesso";
            // 
            // chkDistintos
            // 
            this.chkDistintos.AutoSize = true;
            this.chkDistintos.Location = new System.Drawing.Point(416, 12);
            this.chkDistintos.Name = "chkDistintos";
            this.chkDistintos.Text = "Distintos";
            // 
            // btnGerar
            // 
            this.btnGerar.Location = new System.Drawing.Point(597, 10);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(75, 23);
            this.btnGerar.Text = "Gerar";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(12, 41);
            this.lblTotal.Name = "lblTotal";
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.Location = new System.Drawing.Point(12, 60);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(660, 281);
            // 
            // Listagem
            // 
            this.ClientSize = new System.Drawing.Size(684, 353);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFim);
            this.Controls.Add(this.chkComAcesso);
            this.Controls.Add(this.chkSemAcesso);
            this.Controls.Add(this.chkDistintos);
            this.Controls.Add(this.btnGerar);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.dgvReport);
            this.Name = "Listagem";
            this.Text = "Listagens";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private System.Windows.Forms.CheckBox chkComAcesso;
        private System.Windows.Forms.CheckBox chkSemAcesso;
        private System.Windows.Forms.CheckBox chkDistintos;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridView dgvReport;
    }
}
