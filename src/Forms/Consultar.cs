/*
 * Looks up or deletes the code typed in the box. Each button makes a new DBFactory and reports the
 * outcome in the label as a Portuguese sentence.
 */
using System;
using System.Windows.Forms;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Consultar : Form
    {
        public Consultar()
        {
            InitializeComponent();
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            String pessoa = new DBFactory().verificarComandoAtribuido(txtComando.Text);
            // A lookup that returns an empty name means the code has no owner.
            if (pessoa.Length > 0)
            {
                lblResultado.Text = String.Format("O comando {0} pertence a {1}.", txtComando.Text, pessoa);
            }
            else
            {
                lblResultado.Text = String.Format("O comando {0} não pertence a ninguém.", txtComando.Text);
            }
        }

        /// <summary>
        /// Deletes the code and every access granted to it, once the user confirms.
        /// </summary>
        private void btnApagar_Click(object sender, EventArgs e)
        {
            String pergunta = String.Format("Apagar o comando {0} e todos os seus acessos?", txtComando.Text);
            // Any answer other than Yes leaves the database unchanged.
            if (MessageBox.Show(this, pergunta, Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // A false result is shown as the code not being found.
            if (new DBFactory().apagarComando(txtComando.Text))
            {
                lblResultado.Text = String.Format("O comando {0} foi apagado.", txtComando.Text);
            }
            else
            {
                lblResultado.Text = String.Format("O comando {0} não foi encontrado.", txtComando.Text);
            }
        }
    }
}
