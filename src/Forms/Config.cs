using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Config : Form
    {
        private DataSet ds;
        private Dictionary<String, MySqlDataAdapter> da;

        public Config()
        {
            InitializeComponent();
        }

        private void Config_Load(object sender, EventArgs e)
        {
            ds = new DBFactory().getConfigRaspiDataReader(out da);
            dgvConfig.DataSource = ds;
            dgvConfig.DataMember = "configraspi";
        }

        /// <summary>
        /// A row is keyed by rpi, so a new row takes the rpi typed beside the button; an rpi that
        /// is listed already is refused.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            DataRow row = ds.Tables["configraspi"].NewRow();
            row["rpi"] = txtRpi.Text;
            try
            {
                ds.Tables["configraspi"].Rows.Add(row);
            }
            catch (DataException ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar.Tabela(this, ds, da, "configraspi");
        }
    }
}
