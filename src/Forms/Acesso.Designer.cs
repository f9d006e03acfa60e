namespace SafetyLock.Forms
{
    partial class Acesso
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
            this.cbActivadores = new System.Windows.Forms.ComboBox();
            this.dgvAcessos = new System.Windows.Forms.DataGridView();
            this.cbPessoas = new System.Windows.Forms.ComboBox();
            this.txtComando = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.btnGuardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcessos)).BeginInit();
            this.SuspendLayout();
            // 
            // cbClientes
            // 
            this.cbClientes.DisplayMember = "nome";
            this.cbClientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClientes.Location = new System.Drawing.Point(12, 12);
            this.cbClientes.Name = "cbClientes";
            this.cbClientes.Size = new System.Drawing.Size(180, 21);
            this.cbClientes.ValueMember = "id";
            this.cbClientes.SelectedIndexChanged += new System.EventHandler(this.cbClientes_SelectedIndexChanged);
            // 
            // cbInstalacoes
            // 
            this.cbInstalacoes.DisplayMember = "descricao";
            this.cbInstalacoes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstalacoes.Location = new System.Drawing.Point(198, 12);
            this.cbInstalacoes.Name = "cbInstalacoes";
            this.cbInstalacoes.Size = new System.Drawing.Size(180, 21);
            this.cbInstalacoes.ValueMember = "id";
            this.cbInstalacoes.SelectedIndexChanged += new System.EventHandler(this.cbInstalacoes_SelectedIndexChanged);
            // 
            // cbActivadores
            // 
            this.cbActivadores.DisplayMember = "descricao";
            this.cbActivadores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActivadores.Location = new System.Drawing.Point(384, 12);
            this.cbActivadores.Name = "cbActivadores";
            this.cbActivadores.Size = new System.Drawing.Size(188, 21);
            this.cbActivadores.ValueMember = "id";
            this.cbActivadores.SelectedIndexChanged += new System.EventHandler(this.cbActivadores_SelectedIndexChanged);
            // 
            // dgvAcessos
            // 
            this.dgvAcessos.AllowUserToAddRows = false;
            this.dgvAcessos.Location = new System.Drawing.Point(12, 41);
            this.dgvAcessos.Name = "dgvAcessos";
            this.dgvAcessos.Size = new System.Drawing.Size(560, 242);
            // 
            // cbPessoas
            // 
            this.cbPessoas.DisplayMember = "nome";
            this.cbPessoas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPessoas.Location = new System.Drawing.Point(12, 291);
            this.cbPessoas.Name = "cbPessoas";
            this.cbPessoas.Size = new System.Drawing.Size(180, 21);
            this.cbPessoas.ValueMember = "id";
            // 
            // txtComando
            // 
            this.txtComando.Location = new System.Drawing.Point(198, 291);
            this.txtComando.Name = "txtComando";
            this.txtComando.Size = new System.Drawing.Size(180, 20);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(384, 289);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(12, 323);
            this.lblMensagem.Name = "lblMensagem";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(497, 318);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // Acesso
            // 
            this.ClientSize = new System.Drawing.Size(584, 353);
            this.Controls.Add(this.cbClientes);
            this.Controls.Add(this.cbInstalacoes);
            this.Controls.Add(this.cbActivadores);
            this.Controls.Add(this.dgvAcessos);
            this.Controls.Add(this.cbPessoas);
            this.Controls.Add(this.txtComando);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnGuardar);
            this.Name = "Acesso";
            this.Text = "Acessos";
            this.Load += new System.EventHandler(this.Acesso_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcessos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbClientes;
        private System.Windows.Forms.ComboBox cbInstalacoes;
        private System.Windows.Forms.ComboBox cbActivadores;
        private System.Windows.Forms.DataGridView dgvAcessos;
        private System.Windows.Forms.ComboBox cbPessoas;
        private System.Windows.Forms.TextBox txtComando;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Button btnGuardar;
    }
}
