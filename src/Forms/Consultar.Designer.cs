namespace SafetyLock.Forms
{
    partial class Consultar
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
            this.txtComando = new System.Windows.Forms.TextBox();
            this.btnConsultar = new System.Windows.Forms.Button();
            this.btnApagar = new System.Windows.Forms.Button();
            this.lblResultado = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtComando
            // 
            this.txtComando.Location = new System.Drawing.Point(12, 12);
            this.txtComando.Name = "txtComando";
            this.txtComando.Size = new System.Drawing.Size(200, 20);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Location = new System.Drawing.Point(218, 10);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(75, 23);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnApagar
            // 
            this.btnApagar.Location = new System.Drawing.Point(299, 10);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.Size = new System.Drawing.Size(75, 23);
            this.btnApagar.Text = "Apagar";
            this.btnApagar.Click += new System.EventHandler(this.btnApagar_Click);
            // 
            // lblResultado
            // 
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 45);
            this.lblResultado.Name = "lblResultado";
            // 
            // Consultar
            // 
            this.ClientSize = new System.Drawing.Size(386, 72);
            this.Controls.Add(this.txtComando);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.btnApagar);
            this.Controls.Add(this.lblResultado);
            this.Name = "Consultar";
            this.Text = "Consultar/Apagar";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtComando;
        private System.Windows.Forms.Button btnConsultar;
        private System.Windows.Forms.Button btnApagar;
        private System.Windows.Forms.Label lblResultado;
    }
}
