using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    /// <summary>
    /// Read-only: the Raspberry Pis write this log, and its adapter has no write commands.
    /// </summary>
    public partial class LogEntradas : Form
    {
        public LogEntradas()
        {
            InitializeComponent();
        }

        private void LogEntradas_Load(object sender, EventArgs e)
        {
            Dictionary<String, MySqlDataAdapter> da;
            dgvEntradas.DataSource = new DBFactory().getLogEntradasDataReader(out da);
            dgvEntradas.DataMember = "entradas";
        }
    }
}
