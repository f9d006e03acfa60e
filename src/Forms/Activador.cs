/*
 * Edits the outputs of one installation. The client picker fills the installation picker, and
 * picking an installation loads its activador rows into the grid together with their adapters.
 * Novo appends an empty row and Guardar writes the table back through Guardar.Tabela; both do
 * nothing until an installation is picked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Activador : Form
    {
        private DataSet ds;
        private Dictionary<String, MySqlDataAdapter> da;

        public Activador()
        {
            InitializeComponent();
        }

        private void Activador_Load(object sender, EventArgs e)
        {
            Dictionary<String, MySqlDataAdapter> daClientes;
            cbClientes.DataSource = new DBFactory().getClientesDataReader(out daClientes).Tables["cliente"];
        }

        private void cbClientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbClientes.SelectedValue == null)
            {
                return;
            }
            Dictionary<String, MySqlDataAdapter> daInstalacoes;
            cbInstalacoes.DataSource = new DBFactory().getInstalacoesDataReader(out daInstalacoes, Convert.ToInt32(cbClientes.SelectedValue)).Tables["instalacao"];
        }

        /// <summary>
        /// Lists the outputs of the picked installation; rows added belong to it.
        /// </summary>
        private void cbInstalacoes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty installation list clears ds and the grid, so Novo and Guardar then do
            // nothing.
            if (cbInstalacoes.SelectedValue == null)
            {
                ds = null;
                dgvActivador.DataSource = null;
                return;
            }
            // Each pick replaces ds and da, dropping unsaved rows of the earlier installation.
            ds = new DBFactory().getActivadorDataReader(out da, Convert.ToInt32(cbInstalacoes.SelectedValue));
            dgvActivador.DataSource = ds;
            dgvActivador.DataMember = "activador";
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (ds != null)
            {
                // Rows.Add() with no values leaves each column at its default for the user to fill
                // in the grid.
                ds.Tables["activador"].Rows.Add();
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (ds != null)
            {
                Guardar.Tabela(this, ds, da, "activador");
            }
        }
    }
}
