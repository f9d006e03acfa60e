namespace SafetyLock.Forms
{
    partial class Comandos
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
            this.cbPessoas = new System.Windows.Forms.ComboBox();
            this.dgvComandos = new System.Windows.Forms.DataGridView();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.txtComando = new System.Windows.Forms.TextBox();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComandos)).BeginInit();
            this.SuspendLayout();
            // 
            // cbPessoas
            // 
            this.cbPessoas.DisplayMember = "nome";
            this.cbPessoas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPessoas.Location = new System.Drawing.Point(12, 12);
            this.cbPessoas.Name = "cbPessoas";
            this.cbPessoas.Size = new System.Drawing.Size(300, 21);
            this.cbPessoas.ValueMember = "id";
            this.cbPessoas.SelectedIndexChanged += new System.EventHandler(this.cbPessoas_SelectedIndexChanged);
            // 
            // dgvComandos
            // 
            this.dgvComandos.AllowUserToAddRows = false;
            this.dgvComandos.Location = new System.Drawing.Point(12, 41);
            this.dgvComandos.Name = "dgvComandos";
            this.dgvComandos.Size = new System.Drawing.Size(460, 250);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(12, 328);
            this.lblMensagem.Name = "lblMensagem";
            // 
            // txtComando
            // 
            this.txtComando.Location = new System.Drawing.Point(12, 299);
            this.txtComando.Name = "txtComando";
            this.txtComando.Size = new System.Drawing.Size(100, 20);
            // 
            // btnNovo
            // 
            this.btnNovo.Location = new System.Drawing.Point(118, 297);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(100, 23);
            this.btnNovo.Text = "Novo comando";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(397, 297);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // Comandos
            // 
            this.ClientSize = new System.Drawing.Size(484, 353);
            this.Controls.Add(this.cbPessoas);
            this.Controls.Add(this.dgvComandos);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.txtComando);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnGuardar);
            this.Name = "Comandos";
            this.Text = "Comandos";
            this.Load += new System.EventHandler(this.Comandos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComandos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbPessoas;
        private System.Windows.Forms.DataGridView dgvComandos;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.TextBox txtComando;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnGuardar;
    }
}
