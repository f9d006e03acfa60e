/*
 * These tests cover the Consultar lookup, DBFactory.apagarComando and the Listagem report. The
 * constructor seeds one person, code A1 (id 1) held by that person, code N1 (id 2) with no holder,
 * and three accesses: two for A1 and one for N1. The Consultar and Gerar helpers open a fresh form
 * for each call, fill it in, click and read the result before disposing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SafetyLock.Db;
using SafetyLock.Forms;
using Xunit;

namespace SafetyLock.Tests
{
    public class ConsultarListagemTests
    {
        public ConsultarListagemTests()
        {
            TestDb.Reset();
            TestDb.Exec("INSERT INTO pessoa (nome) VALUES ('Ana'); INSERT INTO comando (codComando, pessoaID) VALUES ('A1', 1), ('N1', NULL); INSERT INTO acesso (activadorID, instalacaoID, codComandoID) VALUES (1, 1, 1), (2, 1, 1), (1, 1, 2);");
        }

        private static String Consultar(String codComando)
        {
            using (Consultar form = TestDb.Show<Consultar>())
            {
                TestDb.Find<TextBox>(form, "txtComando").Text = codComando;
                TestDb.Click(form, "btnConsultar");
                return TestDb.Find<Label>(form, "lblResultado").Text;
            }
        }

        [Fact]
        public void ConsultarNamesTheHolderOrNoOneForACodeWithoutHolder()
        {
            Assert.Contains("Ana", Consultar("A1"));
            // N1's pessoaID is NULL, so the result must say "ninguém" instead of a name.
            Assert.Contains("ninguém", Consultar("N1"));
        }

        [Fact]
        public void ApagarComandoDeletesTheCodeWithItsAccessesOnly()
        {
            Assert.True(new DBFactory().apagarComando("A1"));
            // The second call returns false because A1 is already gone.
            Assert.False(new DBFactory().apagarComando("A1"));
            Assert.Equal("N1", TestDb.Scalar("SELECT group_concat(codComando) FROM comando"));
            // Only the access of code id 2 survives, so both of A1's accesses were deleted with
            // it.
            Assert.Equal("2", TestDb.Scalar("SELECT group_concat(codComandoID) FROM acesso"));
        }

        private static String Gerar(bool comAcesso, bool semAcesso, bool distintos, out int linhas)
        {
            using (Listagem form = TestDb.Show<Listagem>())
            {
                TestDb.Find<DateTimePicker>(form, "dtpInicio").Value = new DateTime(2026, 3, 1, 12, 0, 0);
                TestDb.Find<DateTimePicker>(form, "dtpFim").Value = new DateTime(2026, 3, 2, 8, 0, 0);
                TestDb.Find<CheckBox>(form, "chkComAcesso").Checked = comAcesso;
                TestDb.Find<CheckBox>(form, "chkSemAcesso").Checked = semAcesso;
                TestDb.Find<CheckBox>(form, "chkDistintos").Checked = distintos;
                TestDb.Click(form, "btnGerar");
                // The row count comes from the List of ReportLine bound to the grid, not from a
                // DataSet like the other screens use.
                linhas = ((List<ReportLine>)TestDb.Find<DataGridView>(form, "dgvReport").DataSource).Count;
                return TestDb.Find<Label>(form, "lblTotal").Text;
            }
        }

        [Fact]
        public void ListagemCountsWholeDaysByTheThreeBoxes()
        {
            // The picked range runs from 1 March 12:00 to 2 March 08:00, so honouring the times
            // would keep none of these entries, not even the one at 10:00 on 2 March. The totals
            // need three entries: those at 00:00 on 1 March, 10:00 on 2 March and 23:00 on 2
            // March. The entries on 28 February and 3 March stay out.
            TestDb.Exec("DELETE FROM acesso; INSERT INTO entradas (idRaspi, codComando, codComandoRaw, data, aceite) VALUES ('pi1', 'X', 'X', '2026-02-28 23:00', 1), ('pi1', 'N1', 'N1', '2026-03-01 00:00', 1), ('pi1', 'N1', 'N1', '2026-03-02 23:00', 1), ('pi1', 'A1', 'A1', '2026-03-02 10:00', 0), ('pi1', 'Z', 'Z', '2026-03-03 00:00', 0);");
            int linhas;
            Assert.Equal("Total: 2", Gerar(false, false, false, out linhas));
            Assert.Equal(2, linhas);
            Assert.Equal("Total: 1", Gerar(false, true, false, out linhas));
            Assert.Equal("Total: 3", Gerar(true, true, false, out linhas));
            // With the distinct box on, N1's two entries count once: N1 and A1 give 2.
            Assert.Equal("Total: 2", Gerar(true, true, true, out linhas));
        }
    }
}
