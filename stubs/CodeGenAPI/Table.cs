// Stand-in for the table classes of the code-generation library CodeGenAPI: a table of the
// database with its columns, primary key and foreign keys, read from INFORMATION_SCHEMA.
namespace CodeGenAPI
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text.RegularExpressions;

    using CodeGenAPI.Enum;

    public class Tables : List<Table>
    {
    }

    public class Column
    {
        public string Name { get; set; }

        public string DataType { get; set; }

        public bool IsPrimaryKey { get; set; }

        public bool IsForeignKey { get; set; }
    }

    public class Table
    {
        public Table(DataRow row, string connectionString, TargetFramework targetFramework, Language language, string directory, bool isLoadColumns)
        {
            OwnerOriginal = row["TABLE_OWNER"].ToString().Trim();
            NameOriginal = row["TABLE_NAME"].ToString().Trim();

            // A name fit for a class and a folder: letters, digits and underscores, first letter
            // in upper case. "order items" gives "Orderitems".
            Name = Regex.Replace(NameOriginal, "[^A-Za-z0-9_]", string.Empty);
            if (Name.Length > 0)
            {
                Name = char.ToUpper(Name[0]) + Name.Substring(1);
            }

            Columns = new List<Column>();
            if (!isLoadColumns)
            {
                return;
            }

            Dbase dbase = new Dbase(connectionString);
            Dictionary<string, object> parameters = new Dictionary<string, object> { { "@owner", OwnerOriginal }, { "@name", NameOriginal } };
            DataSet columns = dbase.GetDataSet("SELECT COLUMN_NAME, DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS " +
                                               "WHERE TABLE_SCHEMA = @owner AND TABLE_NAME = @name ORDER BY ORDINAL_POSITION", parameters);
            // MariaDB shows TABLE_CONSTRAINTS only to users with more than read rights, so the keys
            // come from KEY_COLUMN_USAGE alone: its primary key is named PRIMARY.
            DataSet keys = dbase.GetDataSet("SELECT COLUMN_NAME, IF(CONSTRAINT_NAME = 'PRIMARY', 'PRIMARY KEY', 'FOREIGN KEY') AS CONSTRAINT_TYPE " +
                                            "FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE TABLE_SCHEMA = @owner AND TABLE_NAME = @name " +
                                            "AND (CONSTRAINT_NAME = 'PRIMARY' OR REFERENCED_TABLE_NAME IS NOT NULL)", parameters);

            foreach (DataRow columnRow in columns.Tables[0].Rows)
            {
                string columnName = columnRow["COLUMN_NAME"].ToString();
                IEnumerable<string> constraints = keys.Tables[0].Rows.Cast<DataRow>()
                    .Where(k => k["COLUMN_NAME"].ToString() == columnName)
                    .Select(k => k["CONSTRAINT_TYPE"].ToString());

                Columns.Add(new Column
                {
                    Name = columnName,
                    DataType = columnRow["DATA_TYPE"].ToString().ToLower(),
                    IsPrimaryKey = constraints.Contains("PRIMARY KEY"),
                    IsForeignKey = constraints.Contains("FOREIGN KEY")
                });
            }
        }

        public string Name { get; private set; }

        public string NameOriginal { get; private set; }

        public string OwnerOriginal { get; private set; }

        public List<Column> Columns { get; private set; }

        public int PrimaryKeyCount
        {
            get { return Columns.Count(c => c.IsPrimaryKey); }
        }

        public int ForeignKeyCount
        {
            get { return Columns.Count(c => c.IsForeignKey); }
        }

        public bool IsContainsPrimaryAndForeignKeyColumnsOnly
        {
            get { return Columns.All(c => c.IsPrimaryKey || c.IsForeignKey); }
        }

        public bool IsContainsMoneyOrDecimalField
        {
            get { return Columns.Any(c => c.DataType == "money" || c.DataType == "smallmoney" || c.DataType == "decimal"); }
        }
    }
}
