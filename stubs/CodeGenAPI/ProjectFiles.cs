// Part of the stand-in for the code-generation library CodeGenAPI: the generators of the
// project-wide files of the web application. The real generators would outgrow all their
// callers; each stand-in writes the file its name says, built from what it is given.
namespace CodeGenAPI
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using CodeGenAPI.Enum;

    public class DbaseFile
    {
        public DbaseFile(string file, string theNamespace, string server, string database, string userName, string password)
        {
            Write(file, theNamespace, server, database, userName, password, false);
        }

        internal static void Write(string file, string theNamespace, string server, string database, string userName, string password, bool isVb)
        {
            string connectionString = "Data Source=" + server + ";Initial Catalog=" + database + ";User ID=" + userName + ";Password=" + password;
            CodeFile.WriteClass(file, isVb, theNamespace, "Dbase", null, new[] { isVb ? "Public Const ConnectionString As String = \"" + connectionString + "\"" : "public const string ConnectionString = \"" + connectionString + "\";" });
        }
    }

    public class DbaseFileVB
    {
        public DbaseFileVB(string file, string theNamespace, string server, string database, string userName, string password, ApplicationType applicationType, string websiteName)
        {
            DbaseFile.Write(file, theNamespace, server, database, userName, password, true);
        }
    }

    public class LayoutFile
    {
        public LayoutFile(string directory, Language language, string websiteName, string jQueryUITheme)
        {
            CodeFile.Write(CodeFile.Join(directory, "_Layout" + CodeFile.ViewExt(CodeFile.IsVb(language))), string.Join("\r\n",
                "<!DOCTYPE html>", "<html>", "<head>", "<title>@ViewBag.Title - " + websiteName + "</title>",
                "<link href=\"@Url.Content(\"~/Content/Styles/Site.css\")\" rel=\"stylesheet\" type=\"text/css\" />",
                "<link href=\"@Url.Content(\"~/Content/themes/" + jQueryUITheme + "/jquery-ui.css\")\" rel=\"stylesheet\" type=\"text/css\" />",
                "</head>", "<body>", "<h1>" + websiteName + "</h1>", "@RenderBody()", "</body>", "</html>", string.Empty));
        }
    }

    public class MvcWebConfig
    {
        public MvcWebConfig(string directory, Language language)
        {
            CodeFile.Write(CodeFile.Join(directory, MyConstants.WordWebDotConfig), "<?xml version=\"1.0\"?>\r\n<configuration>\r\n  <system.web>\r\n    <compilation debug=\"true\" targetFramework=\"4.0\" defaultLanguage=\"" +
                (CodeFile.IsVb(language) ? "vb" : "c#") + "\" />\r\n  </system.web>\r\n</configuration>\r\n");
        }
    }

    public class FunctionsFile
    {
        public FunctionsFile(string file, string theNamespace, Language language, ApplicationType applicationType, string websiteName)
        {
            bool isVb = CodeFile.IsVb(language);
            CodeFile.WriteClass(file, isVb, theNamespace, "Functions", null, new[] { isVb ? "Public Const WebsiteName As String = \"" + websiteName + "\"" : "public const string WebsiteName = \"" + websiteName + "\";" });
        }
    }

    /// <summary>Lists every file under the project's folder, code files to compile and the rest as content.</summary>
    public class MvcProjectFile
    {
        public MvcProjectFile(Tables tables, string file, Language language, string websiteName, string projectGuid, DatabaseObjectToGenerateFrom generateFrom, ApplicationVersion appVersion, bool isUseStoredProc, IsCheckedView isCheckedView, ViewNames viewNames)
        {
            string folder = file.Substring(0, file.LastIndexOf('\\'));
            string ext = CodeFile.Ext(CodeFile.IsVb(language));
            IEnumerable<string> items = RelativeFiles(folder).Where(f => !f.EndsWith("proj") && !f.EndsWith(".user"))
                .Select(f => "    <" + (f.EndsWith(ext) ? "Compile" : "Content") + " Include=\"" + f + "\" />");
            CodeFile.Write(file, string.Join("\r\n", new[]
            {
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>", "<Project ToolsVersion=\"4.0\" DefaultTargets=\"Build\" xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\">",
                "  <PropertyGroup>", "    <ProjectGuid>{" + projectGuid + "}</ProjectGuid>", "    <RootNamespace>" + websiteName + "</RootNamespace>",
                "    <AssemblyName>" + websiteName + "</AssemblyName>", "    <TargetFrameworkVersion>v4.0</TargetFrameworkVersion>", "  </PropertyGroup>", "  <ItemGroup>"
            }.Concat(items).Concat(new[] { "  </ItemGroup>", "</Project>", string.Empty })));
        }

        /// <summary>The files under the folder, relative to it, with backslashes.</summary>
        internal static IEnumerable<string> RelativeFiles(string folder)
        {
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Replace('/', '\\').Substring(folder.Length + 1)).OrderBy(f => f);
        }
    }

    public class MvcProjectUserFile
    {
        public MvcProjectUserFile(string file)
        {
            CodeFile.Write(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Project ToolsVersion=\"4.0\" xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\">\r\n</Project>\r\n");
        }
    }

    public class MvcSolutionFile
    {
        public MvcSolutionFile(string file, Language language, string websiteName, string projectGuid)
        {
            bool isVb = CodeFile.IsVb(language);
            string projectType = isVb ? "F184B08F-C81C-45F6-A57F-5ABD9991F28F" : "FAE04EC0-301F-11D3-BF4B-00C04F79EFBC";
            CodeFile.Write(file, string.Join("\r\n", "Microsoft Visual Studio Solution File, Format Version 11.00",
                "Project(\"{" + projectType + "}\") = \"" + websiteName + "\", \"" + websiteName + "\\" + websiteName + (isVb ? ".vbproj" : ".csproj") + "\", \"{" + projectGuid + "}\"",
                "EndProject", string.Empty));
        }
    }

    public class AssemblyInfoFile
    {
        public AssemblyInfoFile(string file, Language language, string websiteName)
        {
            CodeFile.Write(file, CodeFile.IsVb(language)
                ? "Imports System.Reflection\r\n<Assembly: AssemblyTitle(\"" + websiteName + "\")>\r\n<Assembly: AssemblyProduct(\"" + websiteName + "\")>\r\n"
                : "using System.Reflection;\r\n[assembly: AssemblyTitle(\"" + websiteName + "\")]\r\n[assembly: AssemblyProduct(\"" + websiteName + "\")]\r\n");
        }
    }

    public class RepositoriesConfig
    {
        public RepositoriesConfig(string file, string websiteName)
        {
            CodeFile.Write(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<repositories>\r\n  <repository path=\"..\\" + websiteName + "\\packages.config\" />\r\n</repositories>\r\n");
        }
    }

    public class CrudOperationFile
    {
        public CrudOperationFile(string file, Language language, ApplicationType applicationType, string websiteName)
        {
            CodeFile.Write(file, CodeFile.IsVb(language)
                ? "Namespace " + websiteName + ".Domain\r\n    Public Enum CrudOperation\r\n        Add\r\n        Update\r\n    End Enum\r\nEnd Namespace\r\n"
                : "namespace " + websiteName + ".Domain\r\n{\r\n    public enum CrudOperation\r\n    {\r\n        Add,\r\n        Update\r\n    }\r\n}\r\n");
        }
    }

    public class FieldTypeFile
    {
        public FieldTypeFile(string file, Language language, string websiteName, ApplicationType applicationType)
        {
            CodeFile.Write(file, CodeFile.IsVb(language)
                ? "Namespace " + websiteName + ".Domain\r\n    Public Enum FieldType\r\n        Text\r\n        Number\r\n        Date\r\n    End Enum\r\nEnd Namespace\r\n"
                : "namespace " + websiteName + ".Domain\r\n{\r\n    public enum FieldType\r\n    {\r\n        Text,\r\n        Number,\r\n        Date\r\n    }\r\n}\r\n");
        }
    }

    /// <summary>Writes Global.asax and its code file, whose routes default to Home/Index.</summary>
    public class GlobalAsaxMvcFile
    {
        public GlobalAsaxMvcFile(Tables tables, string directory, Language language, string websiteName, string languageAbbreviation)
        {
            bool isVb = CodeFile.IsVb(language);
            CodeFile.Write(CodeFile.Join(directory, "Global.asax"), "<%@ Application Codebehind=\"Global.asax" + CodeFile.Ext(isVb) + "\" Inherits=\"" + websiteName + ".MvcApplication\" Language=\"" + languageAbbreviation + "\" %>\r\n");
            string route = "System.Web.Routing.RouteTable.Routes.MapRoute(\"Default\", \"{controller}/{action}/{id}\", " +
                           (isVb ? "New With {.controller = \"Home\", .action = \"Index\", .id = UrlParameter.Optional})" : "new { controller = \"Home\", action = \"Index\", id = UrlParameter.Optional });");
            CodeFile.WriteClass(CodeFile.Join(directory, "Global.asax" + CodeFile.Ext(isVb)), isVb, websiteName, "MvcApplication", "System.Web.HttpApplication",
                isVb ? new[] { "Sub Application_Start()", "    " + route, "End Sub" } : new[] { "protected void Application_Start()", "{", "    " + route, "}" });
        }
    }

    public class ErrorFile
    {
        public ErrorFile(string directory, Language language)
        {
            CodeFile.Write(CodeFile.Join(directory, "Error" + CodeFile.ViewExt(CodeFile.IsVb(language))), "<h2>Sorry, an error occurred while processing your request.</h2>\r\n");
        }
    }

    public class ViewStartFile
    {
        public ViewStartFile(string directory, Language language)
        {
            bool isVb = CodeFile.IsVb(language);
            CodeFile.Write(CodeFile.Join(directory, "_ViewStart" + CodeFile.ViewExt(isVb)), isVb
                ? "@Code\r\n    Layout = \"~/Views/Shared/_Layout.vbhtml\"\r\nEnd Code\r\n"
                : "@{\r\n    Layout = \"~/Views/Shared/_Layout.cshtml\";\r\n}\r\n");
        }
    }

    public class HomeController
    {
        public HomeController(string directory, Language language, string websiteName)
        {
            bool isVb = CodeFile.IsVb(language);
            CodeFile.WriteClass(CodeFile.Join(directory, "HomeController" + CodeFile.Ext(isVb)), isVb, websiteName + ".Controllers", "HomeController", "System.Web.Mvc.Controller",
                new[] { isVb ? "Public Function Index() As ActionResult : Return View() : End Function" : "public ActionResult Index() { return View(); }" });
        }
    }

    /// <summary>The home page links to each checked view of each table.</summary>
    public class HomeIndexView
    {
        public HomeIndexView(Tables tables, string pathAndWebDirectory, Language language, string websiteName, DatabaseObjectToGenerateFrom generateFrom, ApplicationVersion appVersion, bool isUseStoredProc, IsCheckedView isCheckedView, ViewNames viewNames)
        {
            List<string> names = CodeFile.CheckedViewNames(isCheckedView, viewNames);
            IEnumerable<string> links = tables.SelectMany(t => names.Select(v => "<li><a href=\"@Url.Content(\"~/" + t.Name + "/" + v + "\")\">" + t.Name + " " + v + "</a></li>"));
            CodeFile.Write(pathAndWebDirectory + "\\Views\\Home\\Index" + CodeFile.ViewExt(CodeFile.IsVb(language)),
                string.Join("\r\n", new[] { "<h2>" + websiteName + "</h2>", "<ul>" }.Concat(links).Concat(new[] { "</ul>", string.Empty })));
        }
    }

    public class SiteCss
    {
        public SiteCss(string file)
        {
            CodeFile.Write(file, "body { font-family: Verdana, Arial, sans-serif; font-size: 0.8em; }\r\ntable { border-collapse: collapse; }\r\nth, td { border: 1px solid #ccc; padding: 4px; }\r\n");
        }
    }

    public class PackagesConfig
    {
        public PackagesConfig(string file)
        {
            CodeFile.Write(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<packages>\r\n  <package id=\"jQuery\" version=\"1.7.1\" />\r\n  <package id=\"jQuery.UI.Combined\" version=\"1.8.17\" />\r\n</packages>\r\n");
        }
    }

    public class SettingsDesignerFile
    {
        public SettingsDesignerFile(string file, string websiteName)
        {
            CodeFile.Write(file, "Namespace My\r\n    ' Settings of " + websiteName + "\r\n    Partial Friend NotInheritable Class MySettings\r\n        Inherits Global.System.Configuration.ApplicationSettingsBase\r\n    End Class\r\nEnd Namespace\r\n");
        }
    }

    public class ResourcesDesignerFile
    {
        public ResourcesDesignerFile(string file, string websiteName)
        {
            CodeFile.Write(file, "Namespace My.Resources\r\n    ' Resources of " + websiteName + "\r\n    Friend Module Resources\r\n        Friend ReadOnly Property ResourceManager As Global.System.Resources.ResourceManager\r\n            Get\r\n                Return New Global.System.Resources.ResourceManager(\"" + websiteName + ".Resources\", GetType(Resources).Assembly)\r\n            End Get\r\n        End Property\r\n    End Module\r\nEnd Namespace\r\n");
        }
    }

    /// <summary>A page listing the tables, the files made for each, and the referenced tables.</summary>
    public class GeneratedCodeHtm
    {
        public GeneratedCodeHtm(string file, string title, Tables tables, List<string> referencedTables, Language language, string appFilesDirectory, bool isUseStoredProc, int spPrefixSuffixIndex, string spPrefix, string spSuffix, DatabaseObjectToGenerateFrom generateFrom, ApplicationVersion appVersion, bool isShowFiles)
        {
            string site = appFilesDirectory.Substring(0, appFilesDirectory.LastIndexOf('\\'));
            List<string> files = MvcProjectFile.RelativeFiles(site).ToList();
            List<string> lines = new List<string> { "<html>", "<head><title>" + title + "</title></head>", "<body>", "<h1>" + title + "</h1>" };

            foreach (Table table in tables)
            {
                lines.Add("<h2>" + table.OwnerOriginal + "." + table.NameOriginal + "</h2>");
                if (isShowFiles)
                {
                    lines.Add("<ul>");
                    lines.AddRange(files.Where(f => f.Contains("\\" + table.Name + "\\") || Path.GetFileName(f.Replace('\\', '/')).StartsWith(table.Name)).Select(f => "<li>" + f + "</li>"));
                    lines.Add("</ul>");
                }
            }

            lines.Add("<h2>Referenced tables</h2>");
            lines.Add("<p>" + string.Join(", ", referencedTables ?? new List<string>()) + "</p>");
            lines.AddRange(new[] { "</body>", "</html>", string.Empty });
            CodeFile.Write(file, string.Join("\r\n", lines));
        }
    }
}
