/*
 * Edits which codes may open an output. The client, installation and output pickers cascade, each
 * change loading the next list through DBFactory, and the picked output's access rows fill the
 * grid. The form keeps the picked installation and output ids with the loaded DataSet and its
 * adapters, so adding and saving act on the output last loaded. Adding a code checks ownership and
 * duplicates, calls associarComando for the picked person, appends an access row, saves it with
 * Guardar.Tabela and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;

namespace SafetyLock.Forms
{
    public partial class Acesso : Form
    {
        /// <summary>
        /// Access rows of the output last picked; null when no output is picked, which makes
        /// Adicionar and Guardar do nothing.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Adapters returned with ds; Guardar.Tabela uses them to write the acesso table back.
        /// </summary>
        private Dictionary<String, MySqlDataAdapter> da;
        private int instalacaoID;
        private int activadorID;

        public Acesso()
        {
            InitializeComponent();
        }

        private void Acesso_Load(object sender, EventArgs e)
        {
            // Both calls hand back adapters the pickers do not need, so one variable takes them.
            Dictionary<String, MySqlDataAdapter> daPicker;
            cbPessoas.DataSource = new DBFactory().getPessoasDataReader(out daPicker).Tables["pessoa"];
            // Clients are bound last; filling this picker can raise its selection change, which
            // cascades into installations and outputs.
            cbClientes.DataSource = new DBFactory().getClientesDataReader(out daPicker).Tables["cliente"];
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

        private void cbInstalacoes_SelectedIndexChanged(object sender, EventArgs e)
        {
            Dictionary<String, MySqlDataAdapter> daActivadores;
            // Kept for getAcessosDataReader and the duplicate check in btnAdicionar_Click.
            instalacaoID = Convert.ToInt32(cbInstalacoes.SelectedValue);
            cbActivadores.DataSource = new DBFactory().getActivadorDataReader(out daActivadores, instalacaoID).Tables["activador"];
        }

        /// <summary>
        /// Lists the codes (and their people) that may open the picked output.
        /// </summary>
        private void cbActivadores_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbActivadores.SelectedValue == null)
            {
                ds = null;
                dgvAcessos.DataSource = null;
                return;
            }
            activadorID = Convert.ToInt32(cbActivadores.SelectedValue);
            // Replaces both ds and da, so unsaved edits for the previous output are dropped.
            ds = new DBFactory().getAcessosDataReader(out da, instalacaoID, activadorID);
            dgvAcessos.DataSource = ds;
            dgvAcessos.DataMember = "acesso";
        }

        /// <summary>
        /// Grants the typed code of the picked person access to the picked output, unless another
        /// person holds the code or it has that access already.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (ds == null)
            {
                return;
            }
            DBFactory db = new DBFactory();
            String codComando = txtComando.Text.Trim();
            String pessoa;
            int codComandoID;
            // False when another person holds the code; that owner's name then comes back in
            // pessoa.
            if (!db.checkComandoFree(codComando, cbPessoas.Text, out pessoa))
            {
                lblMensagem.Text = String.Format("O comando {0} pertence a {1}.", codComando, pessoa);
                return;
            }
            if (db.getAcessosList(instalacaoID, activadorID).Contains(codComando))
            {
                lblMensagem.Text = String.Format("O comando {0} já tem este acesso.", codComando);
                return;
            }
            // A codComandoID of -1 means no code was created, so no access row is added.
            db.associarComando(Convert.ToInt32(cbPessoas.SelectedValue), codComando, out codComandoID);
            if (codComandoID == -1)
            {
                lblMensagem.Text = String.Format("O comando {0} não foi criado.", codComando);
                return;
            }
            DataRow row = ds.Tables["acesso"].NewRow();
            row["codComandoID"] = codComandoID;
            row["codComando"] = codComando;
            ds.Tables["acesso"].Rows.Add(row);
            // On success the output handler is rerun to reload ds and da from the database.
            if (Guardar.Tabela(this, ds, da, "acesso"))
            {
                lblMensagem.Text = String.Format("Acesso dado ao comando {0}.", codComando);
                cbActivadores_SelectedIndexChanged(sender, e);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (ds != null)
            {
                Guardar.Tabela(this, ds, da, "acesso");
            }
        }
    }
}
