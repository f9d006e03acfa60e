/*
 * Lists the client rows returned by DBFactory in an editable grid; Novo appends a blank row and
 * Guardar writes the cliente table back through Guardar.Tabela with the adapters loaded at start.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Clientes : Form
    {
        private DataSet ds;
        private Dictionary<String, MySqlDataAdapter> da;

        public Clientes()
        {
            InitializeComponent();
        }

        private void Clientes_Load(object sender, EventArgs e)
        {
            // ds and da are set only here, so the buttons rely on this load having run first.
            ds = new DBFactory().getClientesDataReader(out da);
            dgvClientes.DataSource = ds;
            dgvClientes.DataMember = "cliente";
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            ds.Tables["cliente"].Rows.Add();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar.Tabela(this, ds, da, "cliente");
        }
    }
}
