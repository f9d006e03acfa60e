/*
 * Edits the people table. Load lists everyone, and Procurar replaces the DataSet and adapters with
 * a filtered load. Novo and Guardar act on whichever DataSet is current.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Pessoas : Form
    {
        private DataSet ds;
        private Dictionary<String, MySqlDataAdapter> da;

        public Pessoas()
        {
            InitializeComponent();
        }

        private void Pessoas_Load(object sender, EventArgs e)
        {
            ds = new DBFactory().getPessoasDataReader(out da);
            dgvPessoas.DataSource = ds;
            dgvPessoas.DataMember = "pessoa";
        }

        /// <summary>
        /// Lists the people whose name contains the text in the box; an empty box lists everyone.
        /// </summary>
        private void btnProcurar_Click(object sender, EventArgs e)
        {
            // Replacing ds and da together drops unsaved edits to the previous list. It also keeps
            // Guardar paired with the adapters for the rows shown.
            ds = new DBFactory().getPessoasDataReader(out da, txtFiltro.Text);
            dgvPessoas.DataSource = ds;
            dgvPessoas.DataMember = "pessoa";
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // The empty row reaches the database only when Guardar is pressed.
            ds.Tables["pessoa"].Rows.Add();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar.Tabela(this, ds, da, "pessoa");
        }
    }
}
