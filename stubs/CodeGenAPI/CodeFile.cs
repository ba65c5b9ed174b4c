// Part of the stand-in for the code-generation library CodeGenAPI: the shared helper its file
// generators write with. Paths come from the program with backslashes (MONO_IOMAP=all on Mono).
namespace CodeGenAPI
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    internal static class CodeFile
    {
        private static readonly string[] DataTypes = { "int", "bigint", "smallint", "tinyint", "bit", "decimal", "money", "smallmoney", "numeric", "float", "double", "real", "date", "datetime", "datetime2", "smalldatetime" };
        private static readonly string[] CSharpTypes = { "int", "long", "short", "byte", "bool", "decimal", "decimal", "decimal", "decimal", "double", "double", "double", "DateTime", "DateTime", "DateTime", "DateTime" };
        private static readonly string[] VbTypes = { "Integer", "Long", "Short", "Byte", "Boolean", "Decimal", "Decimal", "Decimal", "Decimal", "Double", "Double", "Double", "DateTime", "DateTime", "DateTime", "DateTime" };

        /// <summary>Writes the file, creating its folder when it is missing.</summary>
        internal static void Write(string file, string text)
        {
            Directory.CreateDirectory(file.Substring(0, file.LastIndexOfAny(new[] { '\\', '/' })));
            File.WriteAllText(file, text);
        }

        internal static string Join(string folder, string name)
        {
            return folder.TrimEnd('\\') + "\\" + name;
        }

        internal static bool IsVb(Enum.Language language)
        {
            return language == Enum.Language.VBNet;
        }

        internal static string Ext(bool isVb)
        {
            return isVb ? ".vb" : ".cs";
        }

        internal static string ViewExt(bool isVb)
        {
            return isVb ? ".vbhtml" : ".cshtml";
        }

        /// <summary>A property declaration in C# or VB.</summary>
        internal static string Property(bool isVb, string type, string name)
        {
            return isVb ? "Public Property " + name + " As " + type : "public " + type + " " + name + " { get; set; }";
        }

        /// <summary>One property a column, typed from its SQL type.</summary>
        internal static IEnumerable<string> ColumnProperties(Table table, bool isVb)
        {
            return table.Columns.Select(c =>
            {
                int i = Array.IndexOf(DataTypes, c.DataType);
                return Property(isVb, i < 0 ? (isVb ? "String" : "string") : (isVb ? VbTypes[i] : CSharpTypes[i]), c.Name);
            });
        }

        /// <summary>Writes a class, in a namespace when one is given.</summary>
        internal static void WriteClass(string file, bool isVb, string theNamespace, string className, string baseClass, IEnumerable<string> members)
        {
            List<string> lines = new List<string>();
            string indent = string.IsNullOrEmpty(theNamespace) ? string.Empty : "    ";

            if (isVb)
            {
                lines.Add("Public Partial Class " + className);
                if (!string.IsNullOrEmpty(baseClass))
                {
                    lines.Add("    Inherits " + baseClass);
                }

                lines.AddRange(members.Select(m => "    " + m));
                lines.Add("End Class");
            }
            else
            {
                lines.Add("public partial class " + className + (string.IsNullOrEmpty(baseClass) ? string.Empty : " : " + baseClass));
                lines.Add("{");
                lines.AddRange(members.Select(m => "    " + m));
                lines.Add("}");
            }

            lines = lines.Select(l => indent + l).ToList();
            if (indent.Length > 0)
            {
                lines.Insert(0, isVb ? "Namespace " + theNamespace : "namespace " + theNamespace + Environment.NewLine + "{");
                lines.Add(isVb ? "End Namespace" : "}");
            }

            Write(file, string.Join(Environment.NewLine, lines) + Environment.NewLine);
        }

        /// <summary>Writes a Razor view of the table's view model.</summary>
        internal static void WriteView(string file, bool isVb, string model, string title, IEnumerable<string> body)
        {
            List<string> lines = new List<string>();
            lines.Add(isVb ? "@ModelType " + model : "@model " + model);
            lines.Add(isVb ? "@Code ViewBag.Title = \"" + title + "\" End Code" : "@{ ViewBag.Title = \"" + title + "\"; }");
            lines.Add("<h2>" + title + "</h2>");
            lines.AddRange(body);
            Write(file, string.Join(Environment.NewLine, lines) + Environment.NewLine);
        }

        /// <summary>The names of the checked views.</summary>
        internal static List<string> CheckedViewNames(IsCheckedView isChecked, ViewNames names)
        {
            bool[] flags = { isChecked.ListCrudRedirect, isChecked.AddRecord, isChecked.UpdateRecord, isChecked.RecordDetails, isChecked.ListReadOnly, isChecked.ListCrud, isChecked.ListGroupedBy, isChecked.ListTotals, isChecked.ListTotalsGroupedBy, isChecked.ListSearch, isChecked.Unbound };
            string[] viewNames = { names.ListCrudRedirect, names.AddRecord, names.UpdateRecord, names.RecordDetails, names.ListReadOnly, names.ListCrud, names.ListGroupedBy, names.ListTotals, names.ListTotalsGroupedBy, names.ListSearch, names.Unbound };
            return viewNames.Where((name, i) => flags[i]).ToList();
        }

        internal static string ViewModelName(string websiteName, Table table)
        {
            return websiteName + ".ViewModels." + table.Name + "ViewModel";
        }
    }
}
