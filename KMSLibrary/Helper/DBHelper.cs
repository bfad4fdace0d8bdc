using MySqlConnector;
using System;
using System.Configuration;
using System.Data;

namespace KMSLibrary.Helper
{
    /// <summary>
    /// Runs a stored procedure of the kms database, named by the "KMS" connection string of the
    /// application's configuration, and returns its result set.
    /// </summary>
    public class DBHelper
    {
        public static DataTable ExecuteProcedure(string procedure, params object[] values)
        {
            using (MySqlConnection oConnection = new MySqlConnection(ConfigurationManager.ConnectionStrings["KMS"].ConnectionString))
            using (MySqlCommand oCommand = new MySqlCommand())
            {
                string[] names = new string[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    names[i] = "@p" + i;
                    oCommand.Parameters.AddWithValue(names[i], values[i] ?? DBNull.Value);
                }
                oCommand.Connection = oConnection;
                oCommand.CommandText = "CALL " + procedure + "(" + string.Join(", ", names) + ")";

                DataTable dt = new DataTable();
                new MySqlDataAdapter(oCommand).Fill(dt);
                return dt;
            }
        }
    }
}
