using System;
using System.Windows.Forms;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Listagem : Form
    {
        public Listagem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both dates count whole: the range ends at the last second of the "to" day.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            DateTime inicio = dtpInicio.Value.Date;
            DateTime fim = dtpFim.Value.Date.AddDays(1).AddSeconds(-1);
            DBFactory db = new DBFactory();
            lblTotal.Text = "Total: " + db.countEntradas(inicio, fim, chkComAcesso.Checked, chkSemAcesso.Checked, chkDistintos.Checked);
            dgvReport.DataSource = db.gerarReport(inicio, fim, chkComAcesso.Checked, chkSemAcesso.Checked, chkDistintos.Checked);
        }
    }
}
