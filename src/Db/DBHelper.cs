using System;
using System.Configuration;
using MySql.Data.MySqlClient;

namespace SafetyLock.Db
{
    /// <summary>
    /// Gives DBFactory the connection string of the program's config file and checks that the
    /// database answers.
    /// </summary>
    public class DBHelper
    {
        public String ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["SafetyLock"].ConnectionString; }
        }

        /// <summary>
        /// Returns true when a connection opens, false on any failure.
        /// </summary>
        public Boolean tryConnect()
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnectionString))
                {
                    conn.Open();
                    return conn.Ping();
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
