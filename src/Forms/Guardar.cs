using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SafetyLock.Forms
{
    /// <summary>
    /// The Guardar button of the screens: ends the grid's pending edit and writes the table's
    /// changes back through the adapter DBFactory gave the screen. A refusal of the database is
    /// shown to the user and returns false.
    /// </summary>
    static class Guardar
    {
        public static bool Tabela(Form form, DataSet ds, Dictionary<String, MySqlDataAdapter> da, String tabela)
        {
            form.BindingContext[ds, tabela].EndCurrentEdit();
            try
            {
                da[tabela].Update(ds, tabela);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(form, ex.Message, form.Text);
                return false;
            }
        }
    }
}
