// Part of the stand-in for the code-generation library CodeGenAPI: the generators of one table's
// models, view models, controllers and views. The real generators would outgrow all their
// callers; each stand-in writes the file its name says, named for the table and built from its
// columns, in C# or, for the ...VB twins, VB.
namespace CodeGenAPI
{
    using System.Collections.Generic;
    using System.Linq;

    public class ModelBase
    {
        public ModelBase(Table table, string pathAndWebDirectory, string websiteName)
        {
            Write(table, pathAndWebDirectory, websiteName, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string websiteName, bool isVb)
        {
            CodeFile.WriteClass(pathAndWebDirectory + "\\Models\\Base\\" + table.Name + "ModelBase" + CodeFile.Ext(isVb), isVb, websiteName + ".Models", table.Name + "ModelBase", null, CodeFile.ColumnProperties(table, isVb));
        }
    }

    public class ModelBaseVB
    {
        public ModelBaseVB(Table table, string pathAndWebDirectory, string websiteName)
        {
            ModelBase.Write(table, pathAndWebDirectory, websiteName, true);
        }
    }

    public class Model
    {
        public Model(Table table, string pathAndWebDirectory, string websiteName)
        {
            Write(table, pathAndWebDirectory, websiteName, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string websiteName, bool isVb)
        {
            CodeFile.WriteClass(pathAndWebDirectory + "\\Models\\" + table.Name + "Model" + CodeFile.Ext(isVb), isVb, websiteName + ".Models", table.Name + "Model", table.Name + "ModelBase", new string[0]);
        }
    }

    public class ModelVB
    {
        public ModelVB(Table table, string pathAndWebDirectory, string websiteName)
        {
            Model.Write(table, pathAndWebDirectory, websiteName, true);
        }
    }

    public class ViewModelBase
    {
        public ViewModelBase(Table table, Tables tables, string theNamespace, string pathAndWebDirectory, string websiteName, ApplicationVersion appVersion)
        {
            Write(table, pathAndWebDirectory, websiteName, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string websiteName, bool isVb)
        {
            string model = websiteName + ".Models." + table.Name + "Model";
            string[] members = { CodeFile.Property(isVb, model, table.Name + "Model"), CodeFile.Property(isVb, isVb ? "List(Of " + model + ")" : "List<" + model + ">", table.Name + "ModelList") };
            CodeFile.WriteClass(pathAndWebDirectory + "\\ViewModels\\Base\\" + table.Name + "ViewModelBase" + CodeFile.Ext(isVb), isVb, websiteName + ".ViewModels", table.Name + "ViewModelBase", null, members);
        }
    }

    public class ViewModelBaseVB
    {
        public ViewModelBaseVB(Table table, Tables tables, string theNamespace, string pathAndWebDirectory, string websiteName, ApplicationVersion appVersion)
        {
            ViewModelBase.Write(table, pathAndWebDirectory, websiteName, true);
        }
    }

    public class ViewModel
    {
        public ViewModel(Table table, string pathAndWebDirectory, string websiteName)
        {
            Write(table, pathAndWebDirectory, websiteName, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string websiteName, bool isVb)
        {
            CodeFile.WriteClass(pathAndWebDirectory + "\\ViewModels\\" + table.Name + "ViewModel" + CodeFile.Ext(isVb), isVb, websiteName + ".ViewModels", table.Name + "ViewModel", table.Name + "ViewModelBase", new string[0]);
        }
    }

    public class ViewModelVB
    {
        public ViewModelVB(Table table, string pathAndWebDirectory, string websiteName)
        {
            ViewModel.Write(table, pathAndWebDirectory, websiteName, true);
        }
    }

    public class ControllerlBase
    {
        public ControllerlBase(Table table, Tables tables, string theNamespace, string pathAndWebDirectory, string websiteName, bool isUseStoredProc, IsCheckedView isCheckedView, ViewNames viewNames, DatabaseObjectToGenerateFrom generateFrom, ApplicationVersion appVersion)
        {
            Write(table, pathAndWebDirectory, websiteName, isCheckedView, viewNames, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string websiteName, IsCheckedView isCheckedView, ViewNames viewNames, bool isVb)
        {
            // One action a checked view, returning the table's view model.
            string viewModel = CodeFile.ViewModelName(websiteName, table);
            IEnumerable<string> actions = CodeFile.CheckedViewNames(isCheckedView, viewNames).Select(v => isVb
                ? "Public Function " + v + "() As ActionResult : Return View(New " + viewModel + "()) : End Function"
                : "public ActionResult " + v + "() { return View(new " + viewModel + "()); }");
            CodeFile.WriteClass(pathAndWebDirectory + "\\Controllers\\Base\\" + table.Name + "ControllerBase" + CodeFile.Ext(isVb), isVb, websiteName + ".Controllers.Base", table.Name + "ControllerBase", "System.Web.Mvc.Controller", actions);
        }
    }

    public class ControllerlBaseVB
    {
        public ControllerlBaseVB(Table table, Tables tables, string theNamespace, string pathAndWebDirectory, string websiteName, bool isUseStoredProc, IsCheckedView isCheckedView, ViewNames viewNames, DatabaseObjectToGenerateFrom generateFrom, ApplicationVersion appVersion)
        {
            ControllerlBase.Write(table, pathAndWebDirectory, websiteName, isCheckedView, viewNames, true);
        }
    }

    public class Controller
    {
        public Controller(Table table, string pathAndWebDirectory, string websiteName)
        {
            Write(table, pathAndWebDirectory, websiteName, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string websiteName, bool isVb)
        {
            CodeFile.WriteClass(pathAndWebDirectory + "\\Controllers\\" + table.Name + "Controller" + CodeFile.Ext(isVb), isVb, websiteName + ".Controllers", table.Name + "Controller", "Base." + table.Name + "ControllerBase", new string[0]);
        }
    }

    public class ControllerVB
    {
        public ControllerVB(Table table, string pathAndWebDirectory, string websiteName)
        {
            Controller.Write(table, pathAndWebDirectory, websiteName, true);
        }
    }

    public class DetailsView
    {
        public DetailsView(Table table, Tables tables, string pathAndWebDirectory, string websiteName, string viewName, ApplicationVersion appVersion)
        {
            Write(table, pathAndWebDirectory, websiteName, viewName, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string websiteName, string viewName, bool isVb)
        {
            IEnumerable<string> body = table.Columns.Select(c => "<dt>" + c.Name + "</dt><dd>@Model." + table.Name + "Model." + c.Name + "</dd>");
            CodeFile.WriteView(pathAndWebDirectory + "\\Views\\" + table.Name + "\\" + viewName + CodeFile.ViewExt(isVb), isVb, CodeFile.ViewModelName(websiteName, table), viewName, body);
        }
    }

    public class DetailsViewVB
    {
        public DetailsViewVB(Table table, Tables tables, string pathAndWebDirectory, string websiteName, string viewName, ApplicationVersion appVersion)
        {
            DetailsView.Write(table, pathAndWebDirectory, websiteName, viewName, true);
        }
    }

    public class AddEditPartialView
    {
        public AddEditPartialView(Table table, Tables tables, string pathAndWebDirectory, string websiteName, AppendAddEditRecordContentType contentType, string viewName, ApplicationVersion appVersion)
        {
            Write(table, pathAndWebDirectory, websiteName, contentType, viewName, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string websiteName, AppendAddEditRecordContentType contentType, string viewName, bool isVb)
        {
            // The bound partial has no name of its own; the unbound view carries the name it is given.
            string name = contentType == AppendAddEditRecordContentType.Bound ? "_AddEdit" + table.Name : viewName;
            List<string> body = table.Columns.Select(c => "<label for=\"" + c.Name + "\">" + c.Name + "</label> <input id=\"" + c.Name + "\" name=\"" + c.Name + "\" />").ToList();
            if (contentType == AppendAddEditRecordContentType.UnboundWithSearchOptions)
            {
                body.Add("<input type=\"button\" id=\"btnSearch\" value=\"Search\" />");
            }

            CodeFile.WriteView(pathAndWebDirectory + "\\Views\\" + table.Name + "\\" + name + CodeFile.ViewExt(isVb), isVb, CodeFile.ViewModelName(websiteName, table), name, body);
        }
    }

    public class AddEditPartialViewVB
    {
        public AddEditPartialViewVB(Table table, Tables tables, string pathAndWebDirectory, string websiteName, AppendAddEditRecordContentType contentType, string viewName, ApplicationVersion appVersion)
        {
            AddEditPartialView.Write(table, pathAndWebDirectory, websiteName, contentType, viewName, true);
        }
    }

    public class AddOrUpdateView
    {
        public AddOrUpdateView(Table table, string pathAndWebDirectory, string viewName)
        {
            Write(table, pathAndWebDirectory, viewName, false);
        }

        internal static void Write(Table table, string pathAndWebDirectory, string viewName, bool isVb)
        {
            CodeFile.Write(pathAndWebDirectory + "\\Views\\" + table.Name + "\\" + viewName + CodeFile.ViewExt(isVb), "<h2>" + viewName + "</h2>\r\n@Html.Partial(\"_AddEdit" + table.Name + "\")\r\n");
        }
    }

    public class AddOrUpdateViewVB
    {
        public AddOrUpdateViewVB(Table table, string pathAndWebDirectory, string viewName)
        {
            AddOrUpdateView.Write(table, pathAndWebDirectory, viewName, true);
        }
    }

    public class MVCGridView
    {
        public MVCGridView(MVCGridViewType gridViewType, Table table, Tables tables, string pathAndWebDirectory, string websiteName, ViewNames viewNames, string viewName, ApplicationVersion appVersion)
        {
            Write(gridViewType, table, pathAndWebDirectory, websiteName, viewName, false);
        }

        internal static void Write(MVCGridViewType gridViewType, Table table, string pathAndWebDirectory, string websiteName, string viewName, bool isVb)
        {
            string[] body =
            {
                "<table id=\"list" + table.Name + "\" class=\"" + gridViewType + "\">",
                "<tr>" + string.Concat(table.Columns.Select(c => "<th>" + c.Name + "</th>")) + "</tr>",
                "</table>"
            };
            CodeFile.WriteView(pathAndWebDirectory + "\\Views\\" + table.Name + "\\" + viewName + CodeFile.ViewExt(isVb), isVb, CodeFile.ViewModelName(websiteName, table), viewName, body);
        }
    }

    public class MVCGridViewVB
    {
        public MVCGridViewVB(MVCGridViewType gridViewType, Table table, Tables tables, string pathAndWebDirectory, string websiteName, ViewNames viewNames, string viewName, ApplicationVersion appVersion)
        {
            MVCGridView.Write(gridViewType, table, pathAndWebDirectory, websiteName, viewName, true);
        }
    }
}
