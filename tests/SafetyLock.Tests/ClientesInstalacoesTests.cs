/*
 * These tests cover the Clientes and Instalacoes screens against the emptied test database,
 * checking both the DataTable behind each grid and the stored rows. The first test checks that
 * rows saved from the screen receive the server's ids, so that a second save updates and deletes
 * the right rows. The second checks that installations are stored under, and listed for, the
 * client picked in the combo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SafetyLock.Forms;
using Xunit;

namespace SafetyLock.Tests
{
    public class ClientesInstalacoesTests
    {
        public ClientesInstalacoesTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void ClientesSavesNewRowsWithServerIdsSoLaterEditsAndDeletesHitThem()
        {
            using (Clientes form = TestDb.Show<Clientes>())
            {
                DataTable cliente = TestDb.Grid(form, "dgvClientes");
                foreach (String nome in new[] { "Ana", "Rui" })
                {
                    TestDb.Click(form, "btnNovo");
                    // btnNovo appends a row to the bound table, so the new last row receives the
                    // name.
                    cliente.Rows[cliente.Rows.Count - 1]["nome"] = nome;
                }
                TestDb.Click(form, "btnGuardar");
                // After saving, the grid row must carry the id the database assigned. Otherwise
                // the edit and delete below could not be matched to stored rows.
                Assert.Equal(TestDb.Scalar("SELECT id FROM cliente WHERE nome = 'Ana'"), cliente.Rows[0]["id"]);

                cliente.Rows[0]["morada"] = "Rua C";
                cliente.Rows[1].Delete();
                // This second save must update the first client and delete the second.
                TestDb.Click(form, "btnGuardar");
            }
            // group_concat over every client returns only "Rua C", so one client remains and it
            // holds the new address.
            Assert.Equal("Rua C", TestDb.Scalar("SELECT group_concat(morada) FROM cliente"));
        }

        [Fact]
        public void InstalacoesAreSavedForThePickedClientOnly()
        {
            TestDb.Exec("INSERT INTO cliente (nome) VALUES ('Ana'), ('Rui')");
            using (Instalacoes form = TestDb.Show<Instalacoes>())
            {
                ComboBox cbClientes = TestDb.Find<ComboBox>(form, "cbClientes");
                foreach (int index in new[] { 0, 1 })
                {
                    cbClientes.SelectedIndex = index;
                    // Round 0 stores pi0 and round 1 stores pi1, each with the picked client's
                    // name as description, so each row shows which client was selected.
                    TestDb.Grid(form, "dgvInstalacoes").Rows.Add(null, "pi" + index, cbClientes.Text);
                    TestDb.Click(form, "btnGuardar");
                }
                cbClientes.SelectedIndex = 0;
                DataTable instalacao = TestDb.Grid(form, "dgvInstalacoes");
                // Reselecting the first client must list just its own installation.
                Assert.Equal(1, instalacao.Rows.Count);
                Assert.Equal("Ana", instalacao.Rows[0]["descricao"]);
            }
            Assert.Equal("pi1", TestDb.Scalar("SELECT i.idRaspi FROM instalacao i JOIN cliente c ON c.id = i.clienteID WHERE c.nome = 'Rui'"));
        }
    }
}
