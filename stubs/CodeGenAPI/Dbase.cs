// Stand-in for the database class of the code-generation library CodeGenAPI. The program hands
// it a SQL Server connection string; SQL Server is not on these machines, so the stand-in reads
// that string and talks to the MariaDB stand-in (stubs/start-database.sh) through MySqlConnector.
namespace CodeGenAPI
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    using MySqlConnector;

    public class Dbase
    {
        private readonly string _connectionString;

        public Dbase(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// True only when a connection to the database opens.
        /// </summary>
        public bool CanConnectionToDatabase()
        {
            try
            {
                using (MySqlConnection connection = Open())
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the SQL and returns its result. With isNullOnError an error gives null instead of
        /// an exception.
        /// </summary>
        public DataSet GetDataSet(string sql, bool isNullOnError)
        {
            try
            {
                return GetDataSet(sql, new Dictionary<string, object>());
            }
            catch (Exception)
            {
                if (!isNullOnError)
                {
                    throw;
                }

                return null;
            }
        }

        /// <summary>
        /// The names of the tables that the foreign keys of the database point at.
        /// </summary>
        public List<string> GetReferencedTables(string databaseName)
        {
            List<string> referencedTables = new List<string>();
            DataSet ds = GetDataSet("SELECT DISTINCT REFERENCED_TABLE_NAME FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE " +
                                    "WHERE TABLE_SCHEMA = @database AND REFERENCED_TABLE_NAME IS NOT NULL ORDER BY 1",
                                    new Dictionary<string, object> { { "@database", databaseName } });

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                referencedTables.Add(row[0].ToString());
            }

            return referencedTables;
        }

        internal DataSet GetDataSet(string sql, Dictionary<string, object> parameters)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value);
                }

                DataSet ds = new DataSet();
                new MySqlDataAdapter(command).Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// Opens a connection from the SQL Server form: Data Source is "host" or "host,port".
        /// </summary>
        private MySqlConnection Open()
        {
            SqlConnectionStringBuilder sqlServer = new SqlConnectionStringBuilder(_connectionString);
            string[] server = sqlServer.DataSource.Split(',');
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = server[0].Trim();
            builder.Port = server.Length > 1 ? uint.Parse(server[1].Trim()) : 3306;
            builder.Database = sqlServer.InitialCatalog;
            builder.UserID = sqlServer.UserID;
            builder.Password = sqlServer.Password;
            builder.ConnectionTimeout = (uint)sqlServer.ConnectTimeout;

            MySqlConnection connection = new MySqlConnection(builder.ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
