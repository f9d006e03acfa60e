/*
 * Checks the database connection on a background thread when the main window loads, and again
 * whenever btnDB is clicked. The worker's DoWork stores the result of DBHelper.tryConnect in
 * sucessConnection, and RunWorkerCompleted reads it on the UI thread. It then recolours btnDB and
 * switches every feature button on or off together. Each feature button and each menu "Gerir"
 * entry opens its management form as a modal dialog and disposes it once closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SafetyLock.Db;
using SafetyLock.Forms;

namespace SafetyLock
{
    public partial class SafetyLock : Form
    {
        /// <summary>
        /// Result of the latest connection check. It is written by bw_DoWork on the worker thread
        /// and read by bw_RunWorkerCompleted after the work ends. It is false until the first check
        /// succeeds.
        /// </summary>
        private bool sucessConnection;
        public SafetyLock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the first connection check as soon as the form loads, using the same steps as
        /// btnDB_Click, so the feature buttons stay disabled until a check succeeds.
        /// </summary>
        private void SafetyLock_Load(object sender, EventArgs e)
        {
            BackgroundWorker bw = new BackgroundWorker();

            // this allows our worker to report progress during work
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            // what to do in the background thread
            bw.DoWork += new DoWorkEventHandler(
            bw_DoWork );
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
            bw_RunWorkerCompleted );
            // start the asynchronous operation
            if (bw.IsBusy != true)
            {
                // bw_RunWorkerCompleted re-enables btnDB whatever the outcome, so a failed check
                // can be retried.
                btnDB.Enabled = false;
                bw.RunWorkerAsync( );
            }
        }


        /// <summary>
        /// BackgroundWorker raises this event on the thread that started it (here the UI thread),
        /// so touching controls is allowed. The outcome comes from the sucessConnection field, not
        /// from e.Result.
        /// </summary>
        private void bw_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            bool ok = false;
            // If tryConnect throws, the field assignment in bw_DoWork never runs, so this branch
            // sees the value left by the previous check (false on the first run).
            if (sucessConnection)
            {
                this.btnDB.BackColor = Color.Green;
                this.btnDB.BackgroundImage = Properties.Resources.connect; 
                ok = true;
            }
            else
            {
                this.btnDB.BackColor = Color.Red;
                btnDB.BackgroundImage = Properties.Resources.disconnect;
                ok = false;
            }
            btnDB.Enabled = true;

            // All eleven feature buttons follow the same flag. A failed re-check therefore
            // disables buttons that an earlier successful check had enabled.
            btnClientes.Enabled = ok;
            btnInstalacoes.Enabled = ok;
            btnPessoas.Enabled = ok;
            btnComandos.Enabled = ok;
            btnAcessos.Enabled = ok;
            btnActivador.Enabled = ok;
            btnConfig.Enabled = ok;
            btnLogEntradas.Enabled = ok;
            btnLogUpdate.Enabled = ok;
            btnConsultar.Enabled = ok;
            btnListar.Enabled = ok;


        }


        /// <summary>
        /// Job da Thread secundária; em que corre..
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_DoWork( object sender, DoWorkEventArgs e )
        {
            // A new DBHelper is built for every check, so no connection object is shared between
            // runs.
            DBHelper dbHelper = new DBHelper();
            this.sucessConnection = dbHelper.tryConnect();
        }

        private void btnDB_Click(object sender, EventArgs e)
        {

        
            // As in the load path, btnDB is disabled until the check completes, so repeated clicks
            // cannot run several checks at once.
            BackgroundWorker bw = new BackgroundWorker();

// this allows our worker to report progress during work
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
// what to do in the background thread
            bw.DoWork += new DoWorkEventHandler(
            bw_DoWork );
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
            bw_RunWorkerCompleted );
// start the asynchronous operation
            if (bw.IsBusy != true)
            {
                btnDB.Enabled = false;
                bw.RunWorkerAsync();
            }
          
        }

        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
        /// explicitly; each click creates a fresh instance.
        /// </summary>
        private void btnClientes_Click(object sender, EventArgs e)
        {
            Clientes clientes = new Clientes();
            clientes.ShowDialog(this);
            clientes.Dispose();
        }

        private void btnInstalacoes_Click(object sender, EventArgs e)
        {
            Instalacoes instal = new Instalacoes();
            instal.ShowDialog(this);
            instal.Dispose();
        }

        private void btnPessoas_Click(object sender, EventArgs e)
        {
            Pessoas pessoas = new Pessoas();
            pessoas.ShowDialog(this);
            pessoas.Dispose();
        }

        private void btnComandos_Click(object sender, EventArgs e)
        {
            Comandos comandos = new Comandos();
            comandos.ShowDialog(this);
            comandos.Dispose();
        }

        private void btnAcessos_Click(object sender, EventArgs e)
        {
             Acesso acesso = new Acesso();
            acesso.ShowDialog(this);
            acesso.Dispose();
        }

        /// <summary>
        /// The menu entries duplicate the buttons' actions, but the connection check never disables
        /// them, so they open their forms even while the database is unreachable.
        /// </summary>
        private void gerirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clientes clientes = new Clientes();
            clientes.ShowDialog(this);
            clientes.Dispose();
        }

        private void gerirToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Instalacoes instal = new Instalacoes();
            instal.ShowDialog(this);
            instal.Dispose();
        }

        private void gerirToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Pessoas pessoas = new Pessoas();
            pessoas.ShowDialog(this);
            pessoas.Dispose();
        }

        private void gerirToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Comandos comandos = new Comandos();
            comandos.ShowDialog(this);
            comandos.Dispose();

        }

        private void gerirToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Acesso acesso = new Acesso();
            acesso.ShowDialog(this);
            acesso.Dispose();
        }

        private void btnActivador_Click(object sender, EventArgs e)
        {
            Activador ac = new Activador();
            ac.ShowDialog(this);
            ac.Dispose();
        }

        private void activadorToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void gerirToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Activador ac = new Activador();
            ac.ShowDialog(this);
            ac.Dispose();

        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            Forms.Config confiForm = new Forms.Config();
            confiForm.ShowDialog(this);
            confiForm.Dispose();
        }

        private void btnLogEntradas_Click(object sender, EventArgs e)
        {
            Forms.LogEntradas lgEntradas = new Forms.LogEntradas();
            lgEntradas.ShowDialog(this);
            lgEntradas.Dispose();
        }

        private void btnLogUpdate_Click(object sender, EventArgs e)
        {
            Forms.LogUpdate lgUpdate = new Forms.LogUpdate();
            lgUpdate.ShowDialog(this);
            lgUpdate.Dispose();
        }

        private void btnConsultar_Click( object sender, EventArgs e )
        {
            Forms.Consultar consultar = new Forms.Consultar();
            consultar.ShowDialog( this );
            consultar.Dispose();
        }

        private void btnListar_Click( object sender, EventArgs e )
        {
            Forms.Listagem list = new Forms.Listagem();
            list.ShowDialog(this);
            list.Dispose();
        }
    }
}
