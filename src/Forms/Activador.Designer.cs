namespace SafetyLock.Forms
{
    partial class Activador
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
            this.cbInstalacoes = new System.Windows.Forms.ComboBox();
            this.dgvActivador = new System.Windows.Forms.DataGridView();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActivador)).BeginInit();
            this.SuspendLayout();
            // 
            // cbClientes
            // 
            this.cbClientes.DisplayMember = "nome";
            this.cbClientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClientes.Location = new System.Drawing.Point(12, 12);
            this.cbClientes.Name = "cbClientes";
            this.cbClientes.Size = new System.Drawing.Size(277, 21);
            this.cbClientes.ValueMember = "id";
            this.cbClientes.SelectedIndexChanged += new System.EventHandler(this.cbClientes_SelectedIndexChanged);
            // 
            // cbInstalacoes
            // 
            this.cbInstalacoes.DisplayMember = "descricao";
            this.cbInstalacoes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstalacoes.Location = new System.Drawing.Point(295, 12);
            this.cbInstalacoes.Name = "cbInstalacoes";
            this.cbInstalacoes.Size = new System.Drawing.Size(277, 21);
            this.cbInstalacoes.ValueMember = "id";
            this.cbInstalacoes.SelectedIndexChanged += new System.EventHandler(this.cbInstalacoes_SelectedIndexChanged);
            // 
            // dgvActivador
            // 
            this.dgvActivador.AllowUserToAddRows = false;
            this.dgvActivador.Location = new System.Drawing.Point(12, 41);
            this.dgvActivador.Name = "dgvActivador";
            this.dgvActivador.Size = new System.Drawing.Size(560, 271);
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
            // Activador
            // 
            this.ClientSize = new System.Drawing.Size(584, 353);
            this.Controls.Add(this.cbClientes);
            this.Controls.Add(this.cbInstalacoes);
            this.Controls.Add(this.dgvActivador);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnGuardar);
            this.Name = "Activador";
            this.Text = "Activador";
            this.Load += new System.EventHandler(this.Activador_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvActivador)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbClientes;
        private System.Windows.Forms.ComboBox cbInstalacoes;
        private System.Windows.Forms.DataGridView dgvActivador;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnGuardar;
    }
}
