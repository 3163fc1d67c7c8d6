/*
 * Holds one MySQL connection built from the BoxVamDb connection string. connect and disconnect
 * open and close it, and select runs a query through a data adapter and returns the rows in a new
 * DataTable.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace BoxVamSoft
{
    public class ConnectDb
    {
        MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["BoxVamDb"].ConnectionString);

        public void connect()
        {
            con.Open();
        }
        public DataTable select(string sql)
        {
            DataTable dt = new DataTable();
            new MySqlDataAdapter(sql, con).Fill(dt);
            return dt;
        }
        public void disconnect()
        {
            con.Close();
        }
    }
}
