/*
 * Edits the installations of one client. Load fills the combo box with clients. Each selection
 * reloads the DataSet and adapters for that client's id. Novo and Guardar work on that DataSet
 * only once a client has been picked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Instalacoes : Form
    {
        /// <summary>
        /// This field and da are null until a client is picked, and they are replaced together on
        /// each pick. That way Guardar writes with the adapters that loaded the rows on screen.
        /// </summary>
        private DataSet ds;
        private Dictionary<String, MySqlDataAdapter> da;

        public Instalacoes()
        {
            InitializeComponent();
        }

        private void Instalacoes_Load(object sender, EventArgs e)
        {
            // This is taken only because the parameter is out; the client list is never saved from
            // this screen.
            Dictionary<String, MySqlDataAdapter> daClientes;
            cbClientes.DataSource = new DBFactory().getClientesDataReader(out daClientes).Tables["cliente"];
        }

        /// <summary>
        /// Lists the installations of the picked client; rows added are saved for that client.
        /// </summary>
        private void cbClientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no client selected, nothing is reloaded and the grid keeps its rows.
            if (cbClientes.SelectedValue == null)
            {
                return;
            }
            // ValueMember is id, so the selected value is the client's id.
            ds = new DBFactory().getInstalacoesDataReader(out da, Convert.ToInt32(cbClientes.SelectedValue));
            dgvInstalacoes.DataSource = ds;
            dgvInstalacoes.DataMember = "instalacao";
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Before any client is picked there is no table to add to.
            if (ds != null)
            {
                ds.Tables["instalacao"].Rows.Add();
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (ds != null)
            {
                Guardar.Tabela(this, ds, da, "instalacao");
            }
        }
    }
}
