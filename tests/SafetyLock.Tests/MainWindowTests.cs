/*
 * The test opens the main window and pumps its message queue for up to 20 seconds until btnDB is
 * enabled. It then expects btnDB green and every listed screen button enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SafetyLock.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ConnectionCheckTurnsDbButtonGreenAndEnablesScreens()
        {
            using (global::SafetyLock.SafetyLock main = new global::SafetyLock.SafetyLock())
            {
                main.Show();
                Button btnDB = TestDb.Find<Button>(main, "btnDB");
                DateTime limit = DateTime.Now.AddSeconds(20);
                // DoEvents lets queued UI work run on this thread. The loop stops as soon as btnDB
                // is enabled, and a timeout falls through to the assertions, which then fail.
                while (!btnDB.Enabled && DateTime.Now < limit)
                {
                    Application.DoEvents();
                }
                Assert.Equal(Color.Green, btnDB.BackColor);
                foreach (String name in new[] { "btnClientes", "btnInstalacoes", "btnPessoas", "btnComandos", "btnAcessos", "btnActivador", "btnConfig", "btnLogEntradas", "btnLogUpdate", "btnConsultar", "btnListar" })
                {
                    // Passing the name as the message makes a failure report which button stayed
                    // disabled.
                    Assert.True(TestDb.Find<Button>(main, name).Enabled, name);
                }
            }
        }
    }
}
