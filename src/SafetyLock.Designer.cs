namespace SafetyLock
{
    partial class SafetyLock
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.clientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instalaçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerirToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pessoasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerirToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.comandosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerirToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.acessosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerirToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.activadorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerirToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClientes = new System.Windows.Forms.Button();
            this.btnPessoas = new System.Windows.Forms.Button();
            this.btnInstalacoes = new System.Windows.Forms.Button();
            this.btnComandos = new System.Windows.Forms.Button();
            this.btnAcessos = new System.Windows.Forms.Button();
            this.btnActivador = new System.Windows.Forms.Button();
            this.btnConfig = new System.Windows.Forms.Button();
            this.btnLogEntradas = new System.Windows.Forms.Button();
            this.btnLogUpdate = new System.Windows.Forms.Button();
            this.btnConsultar = new System.Windows.Forms.Button();
            this.btnListar = new System.Windows.Forms.Button();
            this.btnDB = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clientesToolStripMenuItem,
            this.instalaçõesToolStripMenuItem,
            this.pessoasToolStripMenuItem,
            this.comandosToolStripMenuItem,
            this.acessosToolStripMenuItem,
            this.activadorToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(429, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // clientesToolStripMenuItem
            // 
            this.clientesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerirToolStripMenuItem});
            this.clientesToolStripMenuItem.Name = "clientesToolStripMenuItem";
            this.clientesToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.clientesToolStripMenuItem.Text = "&Clientes";
            // 
            // gerirToolStripMenuItem
            // 
            this.gerirToolStripMenuItem.Name = "gerirToolStripMenuItem";
            this.gerirToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.gerirToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.gerirToolStripMenuItem.Text = "Gerir";
            this.gerirToolStripMenuItem.Click += new System.EventHandler(this.gerirToolStripMenuItem_Click);
            // 
            // instalaçõesToolStripMenuItem
            // 
            this.instalaçõesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerirToolStripMenuItem1});
            this.instalaçõesToolStripMenuItem.Name = "instalaçõesToolStripMenuItem";
            this.instalaçõesToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.instalaçõesToolStripMenuItem.Text = "&Instalações";
            // 
            // gerirToolStripMenuItem1
            // 
            this.gerirToolStripMenuItem1.Name = "gerirToolStripMenuItem1";
            this.gerirToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.I)));
            this.gerirToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.gerirToolStripMenuItem1.Text = "Gerir";
            this.gerirToolStripMenuItem1.Click += new System.EventHandler(this.gerirToolStripMenuItem1_Click);
            // 
            // pessoasToolStripMenuItem
            // 
            this.pessoasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerirToolStripMenuItem2});
            this.pessoasToolStripMenuItem.Name = "pessoasToolStripMenuItem";
            this.pessoasToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.pessoasToolStripMenuItem.Text = "&Pessoas";
            // 
            // gerirToolStripMenuItem2
            // 
            this.gerirToolStripMenuItem2.Name = "gerirToolStripMenuItem2";
            this.gerirToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.gerirToolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
            this.gerirToolStripMenuItem2.Text = "Gerir";
            this.gerirToolStripMenuItem2.Click += new System.EventHandler(this.gerirToolStripMenuItem2_Click);
            // 
            // comandosToolStripMenuItem
            // 
            this.comandosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerirToolStripMenuItem3});
            this.comandosToolStripMenuItem.Name = "comandosToolStripMenuItem";
            this.comandosToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.comandosToolStripMenuItem.Text = "Co&mandos";
            // 
            // gerirToolStripMenuItem3
            // 
            this.gerirToolStripMenuItem3.Name = "gerirToolStripMenuItem3";
            this.gerirToolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.M)));
            this.gerirToolStripMenuItem3.Size = new System.Drawing.Size(176, 22);
            this.gerirToolStripMenuItem3.Text = "Gerir";
            this.gerirToolStripMenuItem3.Click += new System.EventHandler(this.gerirToolStripMenuItem3_Click);
            // 
            // acessosToolStripMenuItem
            // 
            this.acessosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerirToolStripMenuItem4});
            this.acessosToolStripMenuItem.Name = "acessosToolStripMenuItem";
            this.acessosToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.acessosToolStripMenuItem.Text = "&Acessos";
            // 
            // gerirToolStripMenuItem4
            // 
            this.gerirToolStripMenuItem4.Name = "gerirToolStripMenuItem4";
            this.gerirToolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this.gerirToolStripMenuItem4.Size = new System.Drawing.Size(173, 22);
            this.gerirToolStripMenuItem4.Text = "Gerir";
            this.gerirToolStripMenuItem4.Click += new System.EventHandler(this.gerirToolStripMenuItem4_Click);
            // 
            // activadorToolStripMenuItem
            // 
            this.activadorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerirToolStripMenuItem5});
            this.activadorToolStripMenuItem.Name = "activadorToolStripMenuItem";
            this.activadorToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.activadorToolStripMenuItem.Text = "Ac&tivador";
            this.activadorToolStripMenuItem.Click += new System.EventHandler(this.activadorToolStripMenuItem_Click);
            // 
            // gerirToolStripMenuItem5
            // 
            this.gerirToolStripMenuItem5.Name = "gerirToolStripMenuItem5";
            this.gerirToolStripMenuItem5.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.T)));
            this.gerirToolStripMenuItem5.Size = new System.Drawing.Size(172, 22);
            this.gerirToolStripMenuItem5.Text = "Gerir";
            this.gerirToolStripMenuItem5.Click += new System.EventHandler(this.gerirToolStripMenuItem5_Click);
            // 
            // btnClientes
            // 
            this.btnClientes.Enabled = false;
            this.btnClientes.Location = new System.Drawing.Point(76, 37);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(101, 54);
            this.btnClientes.TabIndex = 1;
            this.btnClientes.Text = "Clientes";
            this.btnClientes.UseVisualStyleBackColor = true;
            this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
            // 
            // btnPessoas
            // 
            this.btnPessoas.Enabled = false;
            this.btnPessoas.Location = new System.Drawing.Point(76, 95);
            this.btnPessoas.Name = "btnPessoas";
            this.btnPessoas.Size = new System.Drawing.Size(101, 54);
            this.btnPessoas.TabIndex = 1;
            this.btnPessoas.Text = "Pessoas";
            this.btnPessoas.UseVisualStyleBackColor = true;
            this.btnPessoas.Click += new System.EventHandler(this.btnPessoas_Click);
            // 
            // btnInstalacoes
            // 
            this.btnInstalacoes.Enabled = false;
            this.btnInstalacoes.Location = new System.Drawing.Point(183, 37);
            this.btnInstalacoes.Name = "btnInstalacoes";
            this.btnInstalacoes.Size = new System.Drawing.Size(101, 54);
            this.btnInstalacoes.TabIndex = 1;
            this.btnInstalacoes.Text = "Instalações";
            this.btnInstalacoes.UseVisualStyleBackColor = true;
            this.btnInstalacoes.Click += new System.EventHandler(this.btnInstalacoes_Click);
            // 
            // btnComandos
            // 
            this.btnComandos.Enabled = false;
            this.btnComandos.Location = new System.Drawing.Point(183, 97);
            this.btnComandos.Name = "btnComandos";
            this.btnComandos.Size = new System.Drawing.Size(101, 54);
            this.btnComandos.TabIndex = 1;
            this.btnComandos.Text = "Comandos";
            this.btnComandos.UseVisualStyleBackColor = true;
            this.btnComandos.Click += new System.EventHandler(this.btnComandos_Click);
            // 
            // btnAcessos
            // 
            this.btnAcessos.Enabled = false;
            this.btnAcessos.Location = new System.Drawing.Point(290, 95);
            this.btnAcessos.Name = "btnAcessos";
            this.btnAcessos.Size = new System.Drawing.Size(101, 54);
            this.btnAcessos.TabIndex = 1;
            this.btnAcessos.Text = "Acessos";
            this.btnAcessos.UseVisualStyleBackColor = true;
            this.btnAcessos.Click += new System.EventHandler(this.btnAcessos_Click);
            // 
            // btnActivador
            // 
            this.btnActivador.Enabled = false;
            this.btnActivador.Location = new System.Drawing.Point(290, 37);
            this.btnActivador.Name = "btnActivador";
            this.btnActivador.Size = new System.Drawing.Size(101, 54);
            this.btnActivador.TabIndex = 1;
            this.btnActivador.Text = "Activador";
            this.btnActivador.UseVisualStyleBackColor = true;
            this.btnActivador.Click += new System.EventHandler(this.btnActivador_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.Enabled = false;
            this.btnConfig.Location = new System.Drawing.Point(76, 157);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(101, 54);
            this.btnConfig.TabIndex = 1;
            this.btnConfig.Text = "Config";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnLogEntradas
            // 
            this.btnLogEntradas.Enabled = false;
            this.btnLogEntradas.Location = new System.Drawing.Point(183, 157);
            this.btnLogEntradas.Name = "btnLogEntradas";
            this.btnLogEntradas.Size = new System.Drawing.Size(101, 54);
            this.btnLogEntradas.TabIndex = 1;
            this.btnLogEntradas.Text = "Log entradas";
            this.btnLogEntradas.UseVisualStyleBackColor = true;
            this.btnLogEntradas.Click += new System.EventHandler(this.btnLogEntradas_Click);
            // 
            // btnLogUpdate
            // 
            this.btnLogUpdate.Enabled = false;
            this.btnLogUpdate.Location = new System.Drawing.Point(290, 157);
            this.btnLogUpdate.Name = "btnLogUpdate";
            this.btnLogUpdate.Size = new System.Drawing.Size(101, 54);
            this.btnLogUpdate.TabIndex = 1;
            this.btnLogUpdate.Text = "Log update";
            this.btnLogUpdate.UseVisualStyleBackColor = true;
            this.btnLogUpdate.Click += new System.EventHandler(this.btnLogUpdate_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Enabled = false;
            this.btnConsultar.Location = new System.Drawing.Point(76, 217);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(101, 54);
            this.btnConsultar.TabIndex = 1;
            this.btnConsultar.Text = "Consultar/Apagar";
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnListar
            // 
            this.btnListar.Enabled = false;
            this.btnListar.Location = new System.Drawing.Point(183, 217);
            this.btnListar.Name = "btnListar";
            this.btnListar.Size = new System.Drawing.Size(101, 54);
            this.btnListar.TabIndex = 1;
            this.btnListar.Text = "Listagens";
            this.btnListar.UseVisualStyleBackColor = true;
            this.btnListar.Click += new System.EventHandler(this.btnListar_Click);
            // 
            // btnDB
            // 
            this.btnDB.BackgroundImage = global::SafetyLock.Properties.Resources.disconnect;
            this.btnDB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDB.Location = new System.Drawing.Point(12, 66);
            this.btnDB.Name = "btnDB";
            this.btnDB.Size = new System.Drawing.Size(58, 54);
            this.btnDB.TabIndex = 1;
            this.btnDB.UseVisualStyleBackColor = true;
            this.btnDB.Click += new System.EventHandler(this.btnDB_Click);
            // 
            // SafetyLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 282);
            this.Controls.Add(this.btnComandos);
            this.Controls.Add(this.btnActivador);
            this.Controls.Add(this.btnAcessos);
            this.Controls.Add(this.btnInstalacoes);
            this.Controls.Add(this.btnLogUpdate);
            this.Controls.Add(this.btnLogEntradas);
            this.Controls.Add(this.btnListar);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.btnPessoas);
            this.Controls.Add(this.btnDB);
            this.Controls.Add(this.btnClientes);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SafetyLock";
            this.Text = "SafetyLock";
            this.Load += new System.EventHandler(this.SafetyLock_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem clientesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instalaçõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerirToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pessoasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerirToolStripMenuItem2;
        private System.Windows.Forms.Button btnClientes;
        private System.Windows.Forms.Button btnPessoas;
        private System.Windows.Forms.Button btnInstalacoes;
        private System.Windows.Forms.Button btnComandos;
        private System.Windows.Forms.ToolStripMenuItem comandosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerirToolStripMenuItem3;
        private System.Windows.Forms.Button btnDB;
        private System.Windows.Forms.Button btnAcessos;
        private System.Windows.Forms.ToolStripMenuItem acessosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerirToolStripMenuItem4;
        private System.Windows.Forms.Button btnActivador;
        private System.Windows.Forms.ToolStripMenuItem activadorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerirToolStripMenuItem5;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.Button btnLogEntradas;
        private System.Windows.Forms.Button btnLogUpdate;
        private System.Windows.Forms.Button btnConsultar;
        private System.Windows.Forms.Button btnListar;
    }
}
