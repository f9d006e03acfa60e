using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Comandos : Form
    {
        private DataSet ds;
        private Dictionary<String, MySqlDataAdapter> da;

        public Comandos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The picker lists every person and, first, an entry with id -1 for the codes held by no
        /// one.
        /// </summary>
        private void Comandos_Load(object sender, EventArgs e)
        {
            Dictionary<String, MySqlDataAdapter> daPessoas;
            DataTable pessoas = new DBFactory().getPessoasDataReader(out daPessoas).Tables["pessoa"];
            DataRow ninguem = pessoas.NewRow();
            ninguem["id"] = -1;
            ninguem["nome"] = "(sem pessoa)";
            pessoas.Rows.InsertAt(ninguem, 0);
            cbPessoas.DataSource = pessoas;
        }

        private void cbPessoas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPessoas.SelectedValue == null)
            {
                return;
            }
            ds = new DBFactory().getComandosDataReader(out da, Convert.ToInt32(cbPessoas.SelectedValue));
            dgvComandos.DataSource = ds;
            dgvComandos.DataMember = "comando";
            lblMensagem.Text = String.Empty;
        }

        /// <summary>
        /// A code cannot be empty, so a new row takes the code typed beside the button.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (ds != null)
            {
                DataRow row = ds.Tables["comando"].NewRow();
                row["codComando"] = txtComando.Text;
                ds.Tables["comando"].Rows.Add(row);
            }
        }

        /// <summary>
        /// Saves nothing while an added or changed code is held by another person, and names that
        /// person.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (ds == null)
            {
                return;
            }
            BindingContext[ds, "comando"].EndCurrentEdit();
            DBFactory db = new DBFactory();
            String pessoa;
            foreach (DataRow row in ds.Tables["comando"].Rows)
            {
                if ((row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    && !db.checkComandoFree(row["codComando"].ToString(), cbPessoas.Text, out pessoa))
                {
                    lblMensagem.Text = String.Format("O comando {0} pertence a {1}; nada foi guardado.", row["codComando"], pessoa);
                    return;
                }
            }
            if (Guardar.Tabela(this, ds, da, "comando"))
            {
                lblMensagem.Text = "Guardado.";
            }
        }
    }
}
