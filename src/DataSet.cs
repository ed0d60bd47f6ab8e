/*
 * Reads and updates Admin rows in a SQLite file through one connection shared by both methods,
 * filtering by A_ID with bound parameters.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace DataSetTableAdapters
{
    //管理员表(Admin)的数据访问
    public class AdminTableAdapter
    {
        private SqliteConnection conn = new SqliteConnection("Data Source=|DataDirectory|Program.db");

        public DataTable GetDataByID(string id)
        {
            SqliteDataAdapter da = new SqliteDataAdapter("SELECT * FROM Admin WHERE A_ID=@id", conn);
            da.SelectCommand.Parameters.AddWithValue("@id", id);
            DataTable table = new DataTable();
            // Fill opens the closed connection itself and closes it again after loading.
            da.Fill(table);
            return table;
        }

        public void UpdatePassword(string password, string id)
        {
            SqliteCommand cmd = new SqliteCommand("UPDATE Admin SET A_password=@pwd WHERE A_ID=@id", conn);
            cmd.Parameters.AddWithValue("@pwd", password);
            cmd.Parameters.AddWithValue("@id", id);
            // ExecuteNonQuery does not open the connection, so the method opens it here.
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
    }
}
