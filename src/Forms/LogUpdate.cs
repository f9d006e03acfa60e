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
    public partial class LogUpdate : Form
    {
        public LogUpdate()
        {
            InitializeComponent();
        }

        private void LogUpdate_Load(object sender, EventArgs e)
        {
            Dictionary<String, MySqlDataAdapter> da;
            dgvLogsync.DataSource = new DBFactory().getLogUpdatesDataReader(out da);
            dgvLogsync.DataMember = "logsync";
        }
    }
}
