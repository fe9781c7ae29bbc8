using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace cspModCommon
{
    // Database directories of the clinic: the main database and the prefixes of the per-unit
    // databases (unit number appended).
    public struct WSRecord
    {
        public string DBDir;
        public string JinryoDir;
        public string MisDir;
    }

    // Setup of one unit (사업자). kSetup11 = "Y" marks a Hanbang unit.
    public struct WKSRecord
    {
        public string kSetup11;
    }

    public static class modCommon
    {
        public static MySqlConnection myCon;
        public static WSRecord WSREC;
        public static WKSRecord[] WKSREC = new WKSRecord[5];

        // Reads DbCon.ini beside the program and opens myCon on DBDir. Returns false when that
        // fails, with a message when ShowMsg is set.
        public static bool DbConLoad(bool ShowMsg)
        {
            try
            {
                var set = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DbCon.ini")))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && !line.StartsWith("#")) set[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }

                WSREC.DBDir = set["DBDir"];
                WSREC.JinryoDir = set["JinryoDir"];
                WSREC.MisDir = set["MisDir"];
                for (int i = 1; i <= 4; i++)
                    WKSREC[i].kSetup11 = set.TryGetValue("kSetup11_" + i, out string k) ? k : "";

                var csb = new MySqlConnectionStringBuilder
                {
                    Server = set["Server"],
                    Port = uint.Parse(set["Port"]),
                    UserID = set["User"],
                    Password = set["Password"],
                    Database = WSREC.DBDir,
                    SslMode = MySqlSslMode.Disabled,
                    CharacterSet = "utf8mb4"
                };
                myCon?.Close();
                myCon = new MySqlConnection(csb.ConnectionString);
                myCon.Open();
                return true;
            }
            catch (Exception ex) when (ex is MySqlException || ex is IOException || ex is KeyNotFoundException || ex is FormatException)
            {
                if (ShowMsg) Msg("데이터베이스에 연결할 수 없습니다.\r\n" + ex.Message, MessageBoxButtons.OK, 3);
                return false;
            }
        }

        public static DataTable My_SELECT(MySqlConnection con, string sql)
        {
            return My_SELECT(con, sql, con.Database);
        }

        // Runs a SELECT in the given database. Never null: an empty table when the SQL is empty or
        // fails.
        public static DataTable My_SELECT(MySqlConnection con, string sql, string database)
        {
            var dt = new DataTable();
            if (sql.Trim() == "") return dt;
            try
            {
                con.ChangeDatabase(database);
                new MySqlDataAdapter(sql, con).Fill(dt);
            }
            catch (MySqlException ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            return dt;
        }

        // Runs an INSERT, UPDATE or DELETE in the given database; the rows affected, -1 on failure.
        public static int My_EXECUTE(MySqlConnection con, string sql, string database)
        {
            try
            {
                con.ChangeDatabase(database);
                return new MySqlCommand(sql, con).ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return -1;
            }
        }

        // Does the table exist in that database.
        public static bool TableExist(ref MySqlConnection con, ref string EntryTime, ref string database, ref string table, ref bool TransAccount)
        {
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = @db AND table_name = @table", con);
            cmd.Parameters.AddWithValue("@db", database);
            cmd.Parameters.AddWithValue("@table", table);
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        // The name of a code within a code group, from codemyung in DBDir; "" when there is none.
        public static string CodeMyungSeek(string group, string code)
        {
            myCon.ChangeDatabase(WSREC.DBDir);
            var cmd = new MySqlCommand("SELECT cm_myung FROM codemyung WHERE cm_group = @group AND cm_code = @code", myCon);
            cmd.Parameters.AddWithValue("@group", group);
            cmd.Parameters.AddWithValue("@code", code);
            return Convert.ToString(cmd.ExecuteScalar());
        }

        static readonly MessageBoxIcon[] Icons = { MessageBoxIcon.None, MessageBoxIcon.Information, MessageBoxIcon.Question, MessageBoxIcon.Warning, MessageBoxIcon.Error };

        public static DialogResult Msg(string text, MessageBoxButtons buttons, int icon)
        {
            return MessageBox.Show(text, "알림", buttons, icon >= 0 && icon < Icons.Length ? Icons[icon] : MessageBoxIcon.None);
        }
    }
}
