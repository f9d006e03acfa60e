namespace SafetyLock.Forms
{
    partial class Instalacoes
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
            this.cbClientes = new System.Windows.Forms.ComboBox();
            this.dgvInstalacoes = new System.Windows.Forms.DataGridView();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstalacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // cbClientes
            // 
            this.cbClientes.DisplayMember = "nome";
            this.cbClientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClientes.Location = new System.Drawing.Point(12, 12);
            this.cbClientes.Name = "cbClientes";
            this.cbClientes.Size = new System.Drawing.Size(300, 21);
            this.cbClientes.ValueMember = "id";
            this.cbClientes.SelectedIndexChanged += new System.EventHandler(this.cbClientes_SelectedIndexChanged);
            // 
            // dgvInstalacoes
            // 
            this.dgvInstalacoes.AllowUserToAddRows = false;
            this.dgvInstalacoes.Location = new System.Drawing.Point(12, 41);
            this.dgvInstalacoes.Name = "dgvInstalacoes";
            this.dgvInstalacoes.Size = new System.Drawing.Size(560, 271);
            // 
            // btnNovo
            // 
            this.btnNovo.Location = new System.Drawing.Point(416, 318);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(75, 23);
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(497, 318);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // Instalacoes
            // 
            this.ClientSize = new System.Drawing.Size(584, 353);
            this.Controls.Add(this.cbClientes);
            this.Controls.Add(this.dgvInstalacoes);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnGuardar);
            this.Name = "Instalacoes";
            this.Text = "Instalações";
            this.Load += new System.EventHandler(this.Instalacoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstalacoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbClientes;
        private System.Windows.Forms.DataGridView dgvInstalacoes;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnGuardar;
    }
}
