/*
 * These tests drive the Activador and Acesso screens and DBFactory.associarComando against the
 * MySQL test database, which TestDb.Reset empties before each test. Each test seeds rows with raw
 * SQL and works the screen through its controls: it sets combo selections or text, adds rows to
 * the DataTable behind a grid, and clicks buttons. It then reads back what was stored with a
 * scalar query. xUnit builds a new instance for each test, so the constructor gives every test the
 * same client with two installations.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SafetyLock.Db;
using SafetyLock.Forms;
using Xunit;

namespace SafetyLock.Tests
{
    public class ActivadorAcessoTests
    {
        public ActivadorAcessoTests()
        {
            TestDb.Reset();
            // TRUNCATE in Reset restarts the auto-increment counters, so the client gets id 1, pi1
            // gets id 1 and pi2 gets id 2.
            TestDb.Exec("INSERT INTO cliente (nome) VALUES ('Condominio'); INSERT INTO instalacao (idRaspi, descricao, clienteID) VALUES ('pi1', 'Garagem', 1), ('pi2', 'Portao', 1);");
        }

        [Fact]
        public void ActivadorSavesOutputsForThePickedInstallation()
        {
            using (Activador form = TestDb.Show<Activador>())
            {
                // Index 1 must be installation id 2, which is the id the final query expects.
                TestDb.Find<ComboBox>(form, "cbInstalacoes").SelectedIndex = 1;
                // Values fill the grid's columns in order. The leading null leaves the id to the
                // database, and the last 1 is what the query below reads as o4.
                TestDb.Grid(form, "dgvActivador").Rows.Add(null, "Porta", 1, 0, 0, 1);
                TestDb.Click(form, "btnGuardar");
                // Switching back to index 0 reloads the grid for the other installation. An empty
                // grid shows that the saved row went only to the picked installation.
                TestDb.Find<ComboBox>(form, "cbInstalacoes").SelectedIndex = 0;
                Assert.Equal(0, TestDb.Grid(form, "dgvActivador").Rows.Count);
            }
            Assert.Equal(2, TestDb.Scalar("SELECT instalacaoID FROM activador WHERE descricao = 'Porta' AND o4 = 1"));
        }

        /// <summary>
        /// The form is returned still open, with one add already done, so the caller owns it and
        /// must dispose it.
        /// </summary>
        private static Acesso ShowAcessoFor(String pessoa, String codComando)
        {
            Acesso form = TestDb.Show<Acesso>();
            TestDb.Find<ComboBox>(form, "cbPessoas").Text = pessoa;
            TestDb.Find<TextBox>(form, "txtComando").Text = codComando;
            TestDb.Click(form, "btnAdicionar");
            return form;
        }

        [Fact]
        public void AcessosGrantsNewAndHeldCodesAndRevokesOnSave()
        {
            // The seed gives activador id 1 on installation 1, Ana id 1 and Rui id 2, and R1 is
            // held by Rui. A1 does not exist yet, so adding it must create it for Ana, which the
            // check at the end confirms.
            TestDb.Exec("INSERT INTO activador (instalacaoID, descricao) VALUES (1, 'Porta'); INSERT INTO pessoa (nome) VALUES ('Ana'), ('Rui'); INSERT INTO comando (codComando, pessoaID) VALUES ('R1', 2);");
            using (Acesso form = ShowAcessoFor("Ana", "A1"))
            {
                // R1 is already Rui's, so this add reuses the held code instead of creating one.
                TestDb.Find<ComboBox>(form, "cbPessoas").Text = "Rui";
                TestDb.Find<TextBox>(form, "txtComando").Text = "R1";
                TestDb.Click(form, "btnAdicionar");
                DataTable acesso = TestDb.Grid(form, "dgvAcessos");
                // Both grants must appear in the order they were added, each with its code and
                // person.
                Assert.Equal("A1 Ana, R1 Rui", String.Join(", ", new[] { acesso.Rows[0], acesso.Rows[1] }.Select(row => row["codComando"] + " " + row["pessoa"])));

                // Deleting only marks A1's grant. Saving must remove that acesso row and leave the
                // comando row A1 owned by Ana.
                acesso.Rows[0].Delete();
                TestDb.Click(form, "btnGuardar");
            }
            // group_concat over every remaining grant gives just R1, so exactly one grant was
            // revoked.
            Assert.Equal("R1", TestDb.Scalar("SELECT group_concat(c.codComando) FROM acesso a JOIN comando c ON c.id = a.codComandoID"));
            Assert.Equal("Ana", TestDb.Scalar("SELECT p.nome FROM comando c JOIN pessoa p ON p.id = c.pessoaID WHERE c.codComando = 'A1'"));
        }

        [Fact]
        public void AssociarComandoGivesBackItsConnectionsWhetherTheInsertWorksOrFails()
        {
            TestDb.Exec("INSERT INTO pessoa (nome) VALUES ('Ana');");
            // The count is taken through TestDb.Scalar's own open connection, and so is the count
            // at the end, so that connection is included in both numbers.
            object ligadas = TestDb.Scalar("SELECT count(*) FROM information_schema.processlist");
            int codComandoID;
            // Each round makes one call with a new code, which returns true, and one repeat of the
            // same code, which returns false. That gives three successful and three failed
            // inserts.
            for (int i = 0; i < 3; i++)
            {
                Assert.True(new DBFactory().associarComando(1, "A" + i, out codComandoID));
                Assert.False(new DBFactory().associarComando(1, "A" + i, out codComandoID));
            }
            // Equal counts mean none of the six calls left a connection open on the server.
            Assert.Equal(ligadas, TestDb.Scalar("SELECT count(*) FROM information_schema.processlist"));
        }

        [Fact]
        public void AcessosRefusesACodeHeldByAnotherAndACodeGrantedAlready()
        {
            // R1 is held by Rui and is already granted on activador 1 of installation 1.
            TestDb.Exec("INSERT INTO activador (instalacaoID, descricao) VALUES (1, 'Porta'); INSERT INTO pessoa (nome) VALUES ('Ana'), ('Rui'); INSERT INTO comando (codComando, pessoaID) VALUES ('R1', 2); INSERT INTO acesso (activadorID, instalacaoID, codComandoID) VALUES (1, 1, 1);");
            // Ana asks for a code held by Rui, so the message must name the holder.
            using (Acesso form = ShowAcessoFor("Ana", "R1"))
            {
                Assert.Contains("Rui", TestDb.Find<Label>(form, "lblMensagem").Text);
                // Retrying as the holder still fails, this time because the grant exists, and the
                // message must contain "já".
                TestDb.Find<ComboBox>(form, "cbPessoas").Text = "Rui";
                TestDb.Click(form, "btnAdicionar");
                Assert.Contains("já", TestDb.Find<Label>(form, "lblMensagem").Text);
            }
            // count(*) comes back as a 64-bit value, hence 1L. A single row means neither attempt
            // added a grant.
            Assert.Equal(1L, TestDb.Scalar("SELECT count(*) FROM acesso"));
        }
    }
}
