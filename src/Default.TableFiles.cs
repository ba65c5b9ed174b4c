/*
 * Builds the folder tree for a generated MVC website and then, for one selected table at a time,
 * constructs the code generators for that table. CreateDirectories has to run first, because it
 * sets _pathAndWebDirectory, which every generator path in GenerateFiles is built from. Each
 * generator is created with new and then discarded, so whatever a generator produces happens
 * inside its constructor. The choice of generators depends on several inputs: _language selects C#
 * or VB classes, MySettings.AppVersion and _generateFrom gate the optional parts, and two helpers
 * pack the form's view checkboxes and view-name text boxes into the objects that the controller
 * and view generators receive.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;
using CodeGenAPI;

#endregion

namespace AspxFormsGenMVC3
{
	public partial class Default : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates every output folder the generators write into, so it must run before any call to
		/// GenerateFiles. Directory.CreateDirectory does nothing for a folder that already exists,
		/// so running it twice over the same output path is harmless.
		/// </summary>
		private void CreateDirectories()
		{
			// The path is joined with backslashes. For example, _path "C:\Out" and website name "
			// Shop " give "C:\Out\Shop", because the name is trimmed.
			_pathAndWebDirectory = _path + @"\" + TxtWebsiteName.Text.Trim();
			
			// Creating _path here also covers the case of an empty website name, where
			// _pathAndWebDirectory is _path plus a trailing backslash.
			Directory.CreateDirectory(_path);
			Directory.CreateDirectory(_pathAndWebDirectory);

			Directory.CreateDirectory(_pathAndWebDirectory + @"\Controllers");
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Controllers\Base");
			
			//folder Domain (appVersion = enterprise professional only)
			if (MySettings.AppVersion == ApplicationVersion.version3)
			{
				// Domain is only created for version3, matching the enterprise-only note above.
				Directory.CreateDirectory(_pathAndWebDirectory + @"\Domain");
			}
			
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure");
			
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Models");
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Models\Base");
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Properties");
			
			Directory.CreateDirectory(_pathAndWebDirectory + @"\ViewModels");
			Directory.CreateDirectory(_pathAndWebDirectory + @"\ViewModels\Base");

			Directory.CreateDirectory(_pathAndWebDirectory + @"\Views");
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Views\Home");
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Views\Shared");
			
			// The constants are appended straight after "\Infrastructure" with no separator, so
			// each constant must start with its own backslash to end up inside Infrastructure
			// rather than beside it.
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryBusinessObjectBase);
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryBusinessObject);
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryBusinessObjectCollection);

			Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryDataLayerBase);
			Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryDataLayer);

			Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryExamples);

			//folder helper (appVersion = enterprise professional only)
			if (MySettings.AppVersion == ApplicationVersion.version3)
			{
				Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryHelper);
			}

			// The DynamicSQL folder is created when the dynamic SQL radio button is checked. It is
			// also created when MySettings.IsCreateStoredProcInDbase is false. Because that
			// setting is the constant true, only the radio button matters in this build.
			if (RbtnUseDyanmicSql.Checked)	
			{
				Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryDynamicSQL);
			}
			else if (!MySettings.IsCreateStoredProcInDbase)
			{
				Directory.CreateDirectory(_pathAndWebDirectory + @"\Infrastructure" + CodeGenAPI.MyConstants.DirectoryDynamicSQL); 
			}

			// Each selected table gets its own Views subfolder, named after the table. Two tables
			// with the same Name share one folder.
			foreach (Table selectedTable in _selectedTables)
			{
				Directory.CreateDirectory(_pathAndWebDirectory + @"\Views\" + selectedTable.Name);
			}				
	

		}

		/// <summary>
		/// Runs all the generators for one table. The other selected tables are passed along as
		/// context. The order is data layer, business objects, code example, SQL, models, view
		/// models with controllers, and finally views.
		/// </summary>
		private void GenerateFiles(Table table)
		{
			// This is the whole selection, not just this table, so generators that take it can see
			// related tables.
			Tables tables = _selectedTables;

			// The data layer, business object, code example and SQL generators write under
			// Infrastructure. The Model, ViewModel, Controller and view generators get the website
			// root instead.
			string path = _pathAndWebDirectory + @"\Infrastructure";
			string theNamespace = TxtNamespace.Text.Trim();
			// The target framework is always dotNet2, whatever the form settings are.
			TargetFramework framework = TargetFramework.dotNet2;

			// Both snapshots are rebuilt on every call, from the form's current state.
			IsCheckedView isCheckedWebFormAssignMent = GetIsCheckedWebFormAssignMents();
			ViewNames viewNames = GetViewNames();

			#region C#

			// Any language other than C# falls through to the VB branch.
			if (_language == CodeGenAPI.Enum.Language.CSharp)
			{
				new DataLayerBase(table, tables, _referencedTables, theNamespace, path, framework, _isUseStoredProc
					, _spPrefixSuffixIndex, _spPrefix, _spSuffix, _generateFrom, MySettings.AppVersion);
				new DataLayer(table, theNamespace, path);

				new BusinessObjectBase(table, tables, _referencedTables, theNamespace, path, framework, _generateFrom, _isUseStoredProc
					, MySettings.AppVersion, ApplicationType.WebsiteMVC, TxtWebsiteName.Text.Trim());
				new BusinessObject(table, theNamespace, path);
				new BusinessObjectCollection(table, theNamespace, path);

				new CodeExample(table, tables, _referencedTables, theNamespace, path, framework, false, _connectionString, _generateFrom);

				// Express generates neither stored procedures nor dynamic SQL. This
				// choice reads the radio button, while the other generators receive
				// _isUseStoredProc.
				if (MySettings.AppVersion != ApplicationVersion.Express)
				{
					// The StoredProcedure generator is the same class for C# and VB. It receives
					// the connection string and the path of sprocErrors.txt in the website root.
					if (RbtnUseStoredProc.Checked)
					{
						new StoredProcedure(table, path, _connectionString, true, _spPrefixSuffixIndex, _spPrefix, _spSuffix, _generateFrom
							, _pathAndWebDirectory + @"\sprocErrors.txt");
					}
					else //use dynamic sql
					{
						new DynamicSql(table, tables, theNamespace, path, _generateFrom);
					}
				}
							
				new ModelBase(table, _pathAndWebDirectory, TxtWebsiteName.Text.Trim());
				new Model(table, _pathAndWebDirectory, TxtWebsiteName.Text.Trim());
				
				// A table whose columns are all primary or foreign keys still gets its data layer,
				// business objects and models. It gets no view model, no controller and, further
				// down, no views.
				if (!table.IsContainsPrimaryAndForeignKeyColumnsOnly)
				{ 
					new ViewModelBase(table, tables, theNamespace, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), MySettings.AppVersion);
					new ViewModel(table, _pathAndWebDirectory, TxtWebsiteName.Text.Trim());

					// The controller base is the only generator in this branch that receives both
					// the checked-view flags and the view names. Presumably its code refers to
					// each generated view.
					new ControllerlBase(table, tables, theNamespace, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), _isUseStoredProc
						, isCheckedWebFormAssignMent, viewNames, _generateFrom, MySettings.AppVersion);
					new Controller(table, _pathAndWebDirectory, TxtWebsiteName.Text.Trim());
				}
			}
			#endregion
			
			#region VB

			else //vb
			{
				// The VB generators follow the C# branch one for one. Unlike the C# DataLayer and
				// BusinessObject families, they also receive ApplicationType.WebsiteMVC and the
				// website name.
				new DataLayerBaseVB(table, tables, _referencedTables, theNamespace, path, framework, _isUseStoredProc, 
								_spPrefixSuffixIndex, _spPrefix, _spSuffix, _generateFrom, MySettings.AppVersion, ApplicationType.WebsiteMVC, TxtWebsiteName.Text.Trim());
				new DataLayerVB(table, theNamespace, path, ApplicationType.WebsiteMVC, TxtWebsiteName.Text.Trim());

				new BusinessObjectBaseVB(table, tables, _referencedTables, theNamespace, path, framework, _generateFrom, _isUseStoredProc
					, MySettings.AppVersion, ApplicationType.WebsiteMVC, TxtWebsiteName.Text.Trim());
				new BusinessObjectVB(table, theNamespace, path, ApplicationType.WebsiteMVC, TxtWebsiteName.Text.Trim());
				new BusinessObjectCollectionVB(table, theNamespace, path, ApplicationType.WebsiteMVC, TxtWebsiteName.Text.Trim());

				new CodeExampleVB(table, tables, _referencedTables, theNamespace, path, framework, false, _connectionString, _generateFrom
					, ApplicationType.WebsiteMVC, TxtWebsiteName.Text.Trim());

				if (MySettings.AppVersion != ApplicationVersion.Express)
				{
					if (RbtnUseStoredProc.Checked)
					{
						new StoredProcedure(table, path, _connectionString, true, _spPrefixSuffixIndex, _spPrefix, _spSuffix, _generateFrom
							, _pathAndWebDirectory + @"\sprocErrors.txt");
					}
					else //use dynamic sql
					{
						new DynamicSqlVB(table, tables, theNamespace, path, _generateFrom, ApplicationType.WebsiteMVC, TxtWebsiteName.Text.Trim());
					}
				}
			
				new ModelBaseVB(table, _pathAndWebDirectory, TxtWebsiteName.Text.Trim());
				new ModelVB(table, _pathAndWebDirectory, TxtWebsiteName.Text.Trim());
				
				if (!table.IsContainsPrimaryAndForeignKeyColumnsOnly)
				{ 
					new ViewModelBaseVB(table, tables, theNamespace, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), MySettings.AppVersion);
					new ViewModelVB(table, _pathAndWebDirectory, TxtWebsiteName.Text.Trim());
					
					new ControllerlBaseVB(table, tables, theNamespace, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), _isUseStoredProc
						, isCheckedWebFormAssignMent, viewNames, _generateFrom, MySettings.AppVersion);
					new ControllerVB(table, _pathAndWebDirectory, TxtWebsiteName.Text.Trim());
				}
			}
			#endregion

			#region generate views
			if (_language == CodeGenAPI.Enum.Language.CSharp)
			{
				// The full set of optional views is only generated when generating from a database
				// view, when the table has columns other than keys, and when the edition is not
				// Express.
				if (_generateFrom == DatabaseObjectToGenerateFrom.View 
					&& !table.IsContainsPrimaryAndForeignKeyColumnsOnly
					&& MySettings.AppVersion != ApplicationVersion.Express)
				{
					if (isCheckedWebFormAssignMent.RecordDetails)
					{
						new DetailsView(table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), TxtDetails.Text.Trim(), MySettings.AppVersion);
					}

					// Add and update share one bound partial view, so it is created once if either
					// flag is set. It is passed an empty name and a fixed version3, not
					// MySettings.AppVersion.
					if (isCheckedWebFormAssignMent.AddRecord || isCheckedWebFormAssignMent.UpdateRecord)
					{
						new AddEditPartialView(table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim()
							, AppendAddEditRecordContentType.Bound, "", ApplicationVersion.version3);
					}

					// The unbound partial view with search options is named from TxtUnbound.
					if (isCheckedWebFormAssignMent.Unbound)
					{ 
						new AddEditPartialView(table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim()
							, AppendAddEditRecordContentType.UnboundWithSearchOptions, TxtUnbound.Text.Trim(), ApplicationVersion.version3);
					}
						
					// Add and update each get their own page, named from TxtAdd and TxtUpdate
					// respectively.
					if (isCheckedWebFormAssignMent.AddRecord)
					{
						new AddOrUpdateView(table, _pathAndWebDirectory, TxtAdd.Text.Trim());
					}

					if (isCheckedWebFormAssignMent.UpdateRecord)
					{
						new AddOrUpdateView(table, _pathAndWebDirectory, TxtUpdate.Text.Trim());
					}

					if (isCheckedWebFormAssignMent.ListReadOnly)
					{ 
						new MVCGridView(MVCGridViewType.ListReadOnly, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListReadOnly.Text.Trim(), ApplicationVersion.version3);
					}

					if (isCheckedWebFormAssignMent.ListCrudRedirect)
					{ 
						new MVCGridView(MVCGridViewType.ListCrudRedirect, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListCrudRedirect.Text.Trim(), ApplicationVersion.version3);
					}

					if (isCheckedWebFormAssignMent.ListCrud)
					{ 
						// The ListCrud checkbox produces a grid of type ListMasterDetail.
						new MVCGridView(MVCGridViewType.ListMasterDetail, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListCrud.Text.Trim(), ApplicationVersion.version3);
					}

					if (isCheckedWebFormAssignMent.ListSearch)
					{ 
						new MVCGridView(MVCGridViewType.ListSearch, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListSearch.Text.Trim(), ApplicationVersion.version3);
					}

					// Totals need a money or decimal column, grouping needs at least one foreign
					// key, and ListTotalsGroupedBy needs both. For example, a table with two
					// foreign keys and no decimal column gets ListGroupedBy if it is checked, but
					// never either totals grid.
					if (table.IsContainsMoneyOrDecimalField && isCheckedWebFormAssignMent.ListTotals)
					{ 
						new MVCGridView(MVCGridViewType.ListTotals, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListTotals.Text.Trim(), ApplicationVersion.version3);
					}

					if (table.ForeignKeyCount > 0 && isCheckedWebFormAssignMent.ListGroupedBy)
					{ 
						new MVCGridView(MVCGridViewType.ListGroupedBy, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListGroupedBy.Text.Trim(), ApplicationVersion.version3);
					}

					if (table.ForeignKeyCount > 0 && table.IsContainsMoneyOrDecimalField && isCheckedWebFormAssignMent.ListTotalsGroupedBy)
					{ 
						new MVCGridView(MVCGridViewType.ListTotalsGroupedBy, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListTotalsGroupedBy.Text.Trim(), ApplicationVersion.version3);
					}
				}

				// When generating from a stored procedure, only the read-only list is produced.
				// The checkboxes are ignored, but key-only tables are still skipped.
				if (_generateFrom == DatabaseObjectToGenerateFrom.StoredProcedure && !table.IsContainsPrimaryAndForeignKeyColumnsOnly)
				{
					new MVCGridView(MVCGridViewType.ListReadOnly, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
						, TxtListReadOnly.Text.Trim(), ApplicationVersion.version3);
				}

				// The Express edition gets only the unbound partial view with search options. Here
				// MySettings.AppVersion is passed through, not version3.
				if (MySettings.AppVersion == ApplicationVersion.Express && !table.IsContainsPrimaryAndForeignKeyColumnsOnly)
				{
					new AddEditPartialView(table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), AppendAddEditRecordContentType.UnboundWithSearchOptions
						, TxtUnbound.Text.Trim(), MySettings.AppVersion);
				}
			}
			#endregion generate views
			
			#region generate views vb
			else //vb
			{
				// The VB views repeat the C# rules above exactly, including ListCrud mapping to
				// ListMasterDetail, using the VB generator classes.
				if (_generateFrom == DatabaseObjectToGenerateFrom.View 
					&& !table.IsContainsPrimaryAndForeignKeyColumnsOnly
					&& MySettings.AppVersion != ApplicationVersion.Express)
				{
					if (isCheckedWebFormAssignMent.RecordDetails)
					{
						new DetailsViewVB(table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), TxtDetails.Text.Trim(), MySettings.AppVersion);
					}

					if (isCheckedWebFormAssignMent.AddRecord || isCheckedWebFormAssignMent.UpdateRecord)
					{
						new AddEditPartialViewVB(table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim()
							, AppendAddEditRecordContentType.Bound, "", ApplicationVersion.version3);
					}

					if (isCheckedWebFormAssignMent.Unbound)
					{
						new AddEditPartialViewVB(table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim()
							, AppendAddEditRecordContentType.UnboundWithSearchOptions, TxtUnbound.Text.Trim(), ApplicationVersion.version3);
					}
						
					if (isCheckedWebFormAssignMent.AddRecord)
					{
						new AddOrUpdateViewVB(table, _pathAndWebDirectory, TxtAdd.Text.Trim());
					}

					if (isCheckedWebFormAssignMent.UpdateRecord)
					{
						new AddOrUpdateViewVB(table, _pathAndWebDirectory, TxtUpdate.Text.Trim());
					}

					if (isCheckedWebFormAssignMent.ListReadOnly)
					{ 
						new MVCGridViewVB(MVCGridViewType.ListReadOnly, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListReadOnly.Text.Trim(), ApplicationVersion.version3);
					}

					if (isCheckedWebFormAssignMent.ListCrudRedirect)
					{ 
						new MVCGridViewVB(MVCGridViewType.ListCrudRedirect, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListCrudRedirect.Text.Trim(), ApplicationVersion.version3);
					}

					if (isCheckedWebFormAssignMent.ListCrud)
					{ 
						new MVCGridViewVB(MVCGridViewType.ListMasterDetail, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListCrud.Text.Trim(), ApplicationVersion.version3);
					}

					if (isCheckedWebFormAssignMent.ListSearch)
					{ 
						new MVCGridViewVB(MVCGridViewType.ListSearch, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListSearch.Text.Trim(), ApplicationVersion.version3);
					}

					if (table.IsContainsMoneyOrDecimalField && isCheckedWebFormAssignMent.ListTotals)
					{ 
						new MVCGridViewVB(MVCGridViewType.ListTotals, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListTotals.Text.Trim(), ApplicationVersion.version3);
					}

					if (table.ForeignKeyCount > 0 && isCheckedWebFormAssignMent.ListGroupedBy)
					{ 
						new MVCGridViewVB(MVCGridViewType.ListGroupedBy, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListGroupedBy.Text.Trim(), ApplicationVersion.version3);
					}

					if (table.ForeignKeyCount > 0 && table.IsContainsMoneyOrDecimalField && isCheckedWebFormAssignMent.ListTotalsGroupedBy)
					{ 
						new MVCGridViewVB(MVCGridViewType.ListTotalsGroupedBy, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
							, TxtListTotalsGroupedBy.Text.Trim(), ApplicationVersion.version3);
					}
				}

				// As in C#, generating from a stored procedure gives only the read-only list.
				if (_generateFrom == DatabaseObjectToGenerateFrom.StoredProcedure && !table.IsContainsPrimaryAndForeignKeyColumnsOnly)
				{
					new MVCGridViewVB(MVCGridViewType.ListReadOnly, table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), viewNames
						, TxtListReadOnly.Text.Trim(), ApplicationVersion.version3);
				}

				if (MySettings.AppVersion == ApplicationVersion.Express && !table.IsContainsPrimaryAndForeignKeyColumnsOnly)
				{
					new AddEditPartialViewVB(table, tables, _pathAndWebDirectory, TxtWebsiteName.Text.Trim(), AppendAddEditRecordContentType.UnboundWithSearchOptions
						, TxtUnbound.Text.Trim(), MySettings.AppVersion);
				}
			}
			#endregion generate views

		}

		#region generate files


		/// <summary>
		/// Copies the eleven stored _isCheckedView fields into a new IsCheckedView. These fields
		/// are held on the form, so this method does not read any checkbox directly.
		/// </summary>
		private CodeGenAPI.IsCheckedView GetIsCheckedWebFormAssignMents()
		{
			CodeGenAPI.IsCheckedView isCheckedView = new IsCheckedView();

			isCheckedView.ListCrudRedirect = _isCheckedViewListCrudRedirect;
			isCheckedView.AddRecord = _isCheckedViewAddRecord;
			isCheckedView.UpdateRecord = _isCheckedViewUpdateRecord;
			isCheckedView.RecordDetails = _isCheckedViewRecordDetails;
			isCheckedView.ListReadOnly = _isCheckedViewListReadOnly;
			isCheckedView.ListCrud = _isCheckedViewListCrud;
			isCheckedView.ListGroupedBy = _isCheckedViewListGroupedBy;
			isCheckedView.ListTotals = _isCheckedViewListTotals;
			isCheckedView.ListTotalsGroupedBy = _isCheckedViewListTotalsGroupedBy;
			isCheckedView.ListSearch = _isCheckedViewListSearch;
			isCheckedView.Unbound = _isCheckedViewUnbound;

			return isCheckedView;


		}

		/// <summary>
		/// Collects the trimmed text of the same eleven view-name boxes. The view generators above
		/// also read some of these boxes directly, so both sources give the same names.
		/// </summary>
		private CodeGenAPI.ViewNames GetViewNames()
		{
			CodeGenAPI.ViewNames viewNames = new ViewNames();
			viewNames.ListCrudRedirect = TxtListCrudRedirect.Text.Trim();
			viewNames.AddRecord = TxtAdd.Text.Trim();
			viewNames.UpdateRecord = TxtUpdate.Text.Trim();
			viewNames.RecordDetails = TxtDetails.Text.Trim();
			viewNames.ListReadOnly = TxtListReadOnly.Text.Trim();
			viewNames.ListCrud = TxtListCrud.Text.Trim();
			viewNames.ListGroupedBy = TxtListGroupedBy.Text.Trim();
			viewNames.ListTotals = TxtListTotals.Text.Trim();
			viewNames.ListTotalsGroupedBy = TxtListTotalsGroupedBy.Text.Trim();
			viewNames.ListSearch = TxtListSearch.Text.Trim();
			viewNames.Unbound = TxtUnbound.Text.Trim();

			return viewNames;

		}

		#endregion

		
	}
}
