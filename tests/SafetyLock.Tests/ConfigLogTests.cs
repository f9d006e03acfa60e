/*
 * These tests check that the Config screen saves Raspberry Pi settings and reloads them in a new
 * form, and that the two log screens list the rows seeded into entradas and logsync.
 */
using System;
using SafetyLock.Forms;
using Xunit;

namespace SafetyLock.Tests
{
    public class ConfigLogTests
    {
        public ConfigLogTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void ConfigSavesSettingsKeyedByRpiAndReadsThemBack()
        {
            using (Config form = TestDb.Show<Config>())
            {
                // Values fill the grid's columns in order, and the first one, pi1, is the rpi key.
                TestDb.Grid(form, "dgvConfig").Rows.Add("pi1", 5, 6, "exit", "update", "reboot", 1, "wifi");
                TestDb.Click(form, "btnGuardar");
            }
            using (Config form = TestDb.Show<Config>())
            {
                // Rows.Find works only if the reloaded table has a primary key, here rpi. The save
                // must then update that row instead of adding another.
                TestDb.Grid(form, "dgvConfig").Rows.Find("pi1")["p2"] = 7;
                TestDb.Click(form, "btnGuardar");
            }
            Assert.Equal(7, TestDb.Scalar("SELECT p2 FROM configraspi WHERE rpi = 'pi1'"));
        }

        [Fact]
        public void LogScreensListTheRowsThatTheRaspberryPisWrote()
        {
            // One entry is accepted and one is refused, and both must be listed.
            TestDb.Exec("INSERT INTO entradas (idRaspi, codComando, data, aceite) VALUES ('pi1', 'A1', NOW(), 1), ('pi1', 'B2', NOW(), 0); INSERT INTO logsync (idRaspi, data) VALUES ('pi1', NOW());");
            using (LogEntradas form = TestDb.Show<LogEntradas>())
            {
                Assert.Equal(2, TestDb.Grid(form, "dgvEntradas").Rows.Count);
            }
            using (LogUpdate form = TestDb.Show<LogUpdate>())
            {
                Assert.Equal(1, TestDb.Grid(form, "dgvLogsync").Rows.Count);
            }
        }
    }
}
