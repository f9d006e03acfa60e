/*
 * These tests cover the Pessoas screen's save and name filter, and the Comandos screen. Comandos
 * must save a code for the picked person, refuse a code held by someone else, and keep listing
 * codes whose person is missing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SafetyLock.Forms;
using Xunit;

namespace SafetyLock.Tests
{
    public class PessoasComandosTests
    {
        public PessoasComandosTests()
        {
            TestDb.Reset();
        }

        /// <summary>
        /// The Column helper returns one column's values as strings in row order, ready to compare
        /// with an expected array.
        /// </summary>
        private static String[] Column(DataTable table, String column)
        {
            return table.Rows.Cast<DataRow>().Select(row => row[column].ToString()).ToArray();
        }

        [Fact]
        public void PessoasSavesPeopleAndFiltersByPartOfTheName()
        {
            using (Pessoas form = TestDb.Show<Pessoas>())
            {
                foreach (String nome in new[] { "Ana Silva", "Rui Costa", "Eva Silvestre" })
                {
                    TestDb.Click(form, "btnNovo");
                    DataTable pessoa = TestDb.Grid(form, "dgvPessoas");
                    pessoa.Rows[pessoa.Rows.Count - 1]["nome"] = nome;
                }
                TestDb.Click(form, "btnGuardar");

                // The lowercase "silv" matches "Silva" and "Silvestre" but not "Rui Costa", so the
                // filter matches any part of the name regardless of case.
                TestDb.Find<TextBox>(form, "txtFiltro").Text = "silv";
                TestDb.Click(form, "btnProcurar");
                Assert.Equal(new[] { "Ana Silva", "Eva Silvestre" }, Column(TestDb.Grid(form, "dgvPessoas"), "nome"));

                // An empty filter brings all three people back.
                TestDb.Find<TextBox>(form, "txtFiltro").Text = "";
                TestDb.Click(form, "btnProcurar");
                Assert.Equal(3, TestDb.Grid(form, "dgvPessoas").Rows.Count);
            }
            Assert.Equal(3L, TestDb.Scalar("SELECT count(*) FROM pessoa"));
        }

        [Fact]
        public void ComandosSavesCodesForThePickedPersonAndRefusesACodeHeldByAnother()
        {
            TestDb.Exec("INSERT INTO pessoa (nome) VALUES ('Ana'), ('Rui')");
            using (Comandos form = TestDb.Show<Comandos>())
            {
                ComboBox cbPessoas = TestDb.Find<ComboBox>(form, "cbPessoas");
                TestDb.Find<TextBox>(form, "txtComando").Text = "A1";
                // The text A1 stays typed for both rounds. Index 1 saves it for Ana, and index 2
                // tries it for Rui, which must be refused with a message naming Ana.
                foreach (int index in new[] { 1, 2 })
                {
                    cbPessoas.SelectedIndex = index;
                    TestDb.Click(form, "btnNovo");
                    TestDb.Click(form, "btnGuardar");
                }
                Assert.Contains("Ana", TestDb.Find<Label>(form, "lblMensagem").Text);
            }
            // group_concat over every code with a matching person gives just Ana, so the refused
            // save stored nothing.
            Assert.Equal("Ana", TestDb.Scalar("SELECT group_concat(p.nome) FROM comando c JOIN pessoa p ON p.id = c.pessoaID"));
        }

        [Fact]
        public void CodesHeldByNoOneStayInTheirListAfterSavingAndAfterTheirPersonIsDeleted()
        {
            // A1 is created for the person just inserted, and then every person is deleted,
            // leaving A1 with no existing holder.
            TestDb.Exec("INSERT INTO pessoa (nome) VALUES ('Ana'); INSERT INTO comando (codComando, pessoaID) VALUES ('A1', LAST_INSERT_ID()); DELETE FROM pessoa;");
            using (Comandos form = TestDb.Show<Comandos>())
            {
                // The null id goes to the database, and N1 is added with no person.
                TestDb.Grid(form, "dgvComandos").Rows.Add(null, "N1");
                TestDb.Click(form, "btnGuardar");
            }
            using (Comandos form = TestDb.Show<Comandos>())
            {
                // A new form reloads from the database, and both codes must still be listed, A1
                // before N1.
                Assert.Equal(new[] { "A1", "N1" }, Column(TestDb.Grid(form, "dgvComandos"), "codComando"));
            }
        }
    }
}
