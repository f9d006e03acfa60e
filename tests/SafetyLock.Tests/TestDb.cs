using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using SafetyLock.Db;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SafetyLock.Tests
{
    /// <summary>
    /// The test database (App.config of this project), emptied before each test, and the way a
    /// test reaches a screen's controls.
    /// </summary>
    static class TestDb
    {
        public static void Reset()
        {
            Exec("SET FOREIGN_KEY_CHECKS=0; TRUNCATE acesso; TRUNCATE activador; TRUNCATE comando; TRUNCATE pessoa; TRUNCATE instalacao; TRUNCATE cliente; TRUNCATE configraspi; TRUNCATE entradas; TRUNCATE logsync; SET FOREIGN_KEY_CHECKS=1;");
        }

        public static void Exec(String sql)
        {
            Scalar(sql);
        }

        public static object Scalar(String sql)
        {
            using (MySqlConnection conn = new MySqlConnection(new DBHelper().ConnectionString))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        public static T Find<T>(Form form, String name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Opens a screen as the main window does, so its Load handler runs.
        /// </summary>
        public static T Show<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            return form;
        }

        public static DataTable Grid(Form form, String name)
        {
            DataGridView grid = Find<DataGridView>(form, name);
            return ((DataSet)grid.DataSource).Tables[grid.DataMember];
        }

        public static void Click(Form form, String name)
        {
            Find<Button>(form, name).PerformClick();
        }
    }
}
