// Part of the stand-in for the code-generation library CodeGenAPI: the generators of one table's
// files. The real generators would outgrow all their callers; each stand-in writes the file its
// name says, named for the table and built from its columns, in C# or, for the ...VB twins, VB.
namespace CodeGenAPI
{
    using System.Collections.Generic;
    using System.Linq;

    public class DataLayerBase
    {
        public DataLayerBase(Table table, Tables tables, List<string> referencedTables, string theNamespace, string path, TargetFramework framework, bool isUseStoredProc, int spPrefixSuffixIndex, string spPrefix, string spSuffix, DatabaseObjectToGenerateFrom generateFrom, ApplicationVersion appVersion)
        {
            Write(table, theNamespace, path, isUseStoredProc, spPrefixSuffixIndex, spPrefix, spSuffix, false);
        }

        internal static void Write(Table table, string theNamespace, string path, bool isUseStoredProc, int spPrefixSuffixIndex, string spPrefix, string spSuffix, bool isVb)
        {
            IEnumerable<string> members = Sql(table).Select(s =>
            {
                // With stored procedures the data layer calls them by name: 2 adds the prefix, 3 the suffix.
                string value = !isUseStoredProc ? s.Value : (spPrefixSuffixIndex == 2 ? spPrefix : string.Empty) + table.Name + s.Key + (spPrefixSuffixIndex == 3 ? spSuffix : string.Empty);
                return isVb ? "Public Const " + s.Key + " As String = \"" + value + "\"" : "public const string " + s.Key + " = \"" + value + "\";";
            });
            CodeFile.WriteClass(path + MyConstants.DirectoryDataLayerBase + table.Name + "DataLayerBase" + CodeFile.Ext(isVb), isVb, theNamespace, table.Name + "DataLayerBase", null, members);
        }

        /// <summary>The table's SQL statements by name.</summary>
        internal static Dictionary<string, string> Sql(Table table)
        {
            string from = table.OwnerOriginal + "." + table.NameOriginal;
            string keys = string.Join(" AND ", table.Columns.Where(c => c.IsPrimaryKey).Select(c => c.Name + " = @" + c.Name));
            return new Dictionary<string, string>
            {
                { "SelectAll", "SELECT " + string.Join(", ", table.Columns.Select(c => c.Name)) + " FROM " + from },
                { "SelectByPrimaryKey", "SELECT " + string.Join(", ", table.Columns.Select(c => c.Name)) + " FROM " + from + " WHERE " + keys },
                { "Insert", "INSERT INTO " + from + " (" + string.Join(", ", table.Columns.Select(c => c.Name)) + ") VALUES (" + string.Join(", ", table.Columns.Select(c => "@" + c.Name)) + ")" },
                { "Delete", "DELETE FROM " + from + " WHERE " + keys }
            };
        }
    }

    public class DataLayerBaseVB
    {
        public DataLayerBaseVB(Table table, Tables tables, List<string> referencedTables, string theNamespace, string path, TargetFramework framework, bool isUseStoredProc, int spPrefixSuffixIndex, string spPrefix, string spSuffix, DatabaseObjectToGenerateFrom generateFrom, ApplicationVersion appVersion, ApplicationType applicationType, string websiteName)
        {
            DataLayerBase.Write(table, theNamespace, path, isUseStoredProc, spPrefixSuffixIndex, spPrefix, spSuffix, true);
        }
    }

    public class DataLayer
    {
        public DataLayer(Table table, string theNamespace, string path)
        {
            Write(table, theNamespace, path, false);
        }

        internal static void Write(Table table, string theNamespace, string path, bool isVb)
        {
            CodeFile.WriteClass(path + MyConstants.DirectoryDataLayer + table.Name + "DataLayer" + CodeFile.Ext(isVb), isVb, theNamespace, table.Name + "DataLayer", table.Name + "DataLayerBase", new string[0]);
        }
    }

    public class DataLayerVB
    {
        public DataLayerVB(Table table, string theNamespace, string path, ApplicationType applicationType, string websiteName)
        {
            DataLayer.Write(table, theNamespace, path, true);
        }
    }

    public class BusinessObjectBase
    {
        public BusinessObjectBase(Table table, Tables tables, List<string> referencedTables, string theNamespace, string path, TargetFramework framework, DatabaseObjectToGenerateFrom generateFrom, bool isUseStoredProc, ApplicationVersion appVersion, ApplicationType applicationType, string websiteName)
        {
            Write(table, theNamespace, path, false);
        }

        internal static void Write(Table table, string theNamespace, string path, bool isVb)
        {
            CodeFile.WriteClass(path + MyConstants.DirectoryBusinessObjectBase + table.Name + "Base" + CodeFile.Ext(isVb), isVb, theNamespace, table.Name + "Base", null, CodeFile.ColumnProperties(table, isVb));
        }
    }

    public class BusinessObjectBaseVB
    {
        public BusinessObjectBaseVB(Table table, Tables tables, List<string> referencedTables, string theNamespace, string path, TargetFramework framework, DatabaseObjectToGenerateFrom generateFrom, bool isUseStoredProc, ApplicationVersion appVersion, ApplicationType applicationType, string websiteName)
        {
            BusinessObjectBase.Write(table, theNamespace, path, true);
        }
    }

    public class BusinessObject
    {
        public BusinessObject(Table table, string theNamespace, string path)
        {
            Write(table, theNamespace, path, false);
        }

        internal static void Write(Table table, string theNamespace, string path, bool isVb)
        {
            CodeFile.WriteClass(path + MyConstants.DirectoryBusinessObject + table.Name + CodeFile.Ext(isVb), isVb, theNamespace, table.Name, table.Name + "Base", new string[0]);
        }
    }

    public class BusinessObjectVB
    {
        public BusinessObjectVB(Table table, string theNamespace, string path, ApplicationType applicationType, string websiteName)
        {
            BusinessObject.Write(table, theNamespace, path, true);
        }
    }

    public class BusinessObjectCollection
    {
        public BusinessObjectCollection(Table table, string theNamespace, string path)
        {
            Write(table, theNamespace, path, false);
        }

        internal static void Write(Table table, string theNamespace, string path, bool isVb)
        {
            CodeFile.WriteClass(path + MyConstants.DirectoryBusinessObjectCollection + table.Name + "Collection" + CodeFile.Ext(isVb), isVb, theNamespace, table.Name + "Collection",
                isVb ? "System.Collections.Generic.List(Of " + table.Name + ")" : "System.Collections.Generic.List<" + table.Name + ">", new string[0]);
        }
    }

    public class BusinessObjectCollectionVB
    {
        public BusinessObjectCollectionVB(Table table, string theNamespace, string path, ApplicationType applicationType, string websiteName)
        {
            BusinessObjectCollection.Write(table, theNamespace, path, true);
        }
    }

    public class CodeExample
    {
        public CodeExample(Table table, Tables tables, List<string> referencedTables, string theNamespace, string path, TargetFramework framework, bool isStoredProc, string connectionString, DatabaseObjectToGenerateFrom generateFrom)
        {
            Write(table, theNamespace, path, false);
        }

        internal static void Write(Table table, string theNamespace, string path, bool isVb)
        {
            string example = isVb ? "Public Shared Function SelectAll() As " + table.Name + "Collection : Return New " + table.Name + "Collection() : End Function"
                                  : "public static " + table.Name + "Collection SelectAll() { return new " + table.Name + "Collection(); }";
            CodeFile.WriteClass(path + MyConstants.DirectoryExamples + table.Name + "Example" + CodeFile.Ext(isVb), isVb, theNamespace, table.Name + "Example", null, new[] { example });
        }
    }

    public class CodeExampleVB
    {
        public CodeExampleVB(Table table, Tables tables, List<string> referencedTables, string theNamespace, string path, TargetFramework framework, bool isStoredProc, string connectionString, DatabaseObjectToGenerateFrom generateFrom, ApplicationType applicationType, string websiteName)
        {
            CodeExample.Write(table, theNamespace, path, true);
        }
    }

    public class DynamicSql
    {
        public DynamicSql(Table table, Tables tables, string theNamespace, string path, DatabaseObjectToGenerateFrom generateFrom)
        {
            Write(table, theNamespace, path, false);
        }

        internal static void Write(Table table, string theNamespace, string path, bool isVb)
        {
            IEnumerable<string> members = DataLayerBase.Sql(table).Select(s => isVb ? "Public Const " + s.Key + " As String = \"" + s.Value + "\"" : "public const string " + s.Key + " = \"" + s.Value + "\";");
            CodeFile.WriteClass(path + MyConstants.DirectoryDynamicSQL + table.Name + "Sql" + CodeFile.Ext(isVb), isVb, theNamespace, table.Name + "Sql", null, members);
        }
    }

    public class DynamicSqlVB
    {
        public DynamicSqlVB(Table table, Tables tables, string theNamespace, string path, DatabaseObjectToGenerateFrom generateFrom, ApplicationType applicationType, string websiteName)
        {
            DynamicSql.Write(table, theNamespace, path, true);
        }
    }

    /// <summary>Writes the script of the table's stored procedures; the stand-in does not run it.</summary>
    public class StoredProcedure
    {
        public StoredProcedure(Table table, string path, string connectionString, bool isCreateInDatabase, int spPrefixSuffixIndex, string spPrefix, string spSuffix, DatabaseObjectToGenerateFrom generateFrom, string errorFile)
        {
            IEnumerable<string> procedures = DataLayerBase.Sql(table).Select(s => "CREATE PROCEDURE " + (spPrefixSuffixIndex == 2 ? spPrefix : string.Empty) + table.Name + s.Key + (spPrefixSuffixIndex == 3 ? spSuffix : string.Empty) + " AS " + s.Value);
            CodeFile.Write(path + "\\StoredProcedures\\" + table.Name + ".sql", string.Join("\r\nGO\r\n", procedures));
        }
    }
}
