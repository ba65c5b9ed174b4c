// Stand-in for the constants of the code-generation library CodeGenAPI. The folder constants are
// appended straight after "\Infrastructure", so each begins and ends with a backslash.
namespace CodeGenAPI
{
    public static class MyConstants
    {
        public const string DirectoryBusinessObjectBase = "\\BusinessObjectBase\\";
        public const string DirectoryBusinessObject = "\\BusinessObject\\";
        public const string DirectoryBusinessObjectCollection = "\\BusinessObjectCollection\\";
        public const string DirectoryDataLayerBase = "\\DataLayerBase\\";
        public const string DirectoryDataLayer = "\\DataLayer\\";
        public const string DirectoryExamples = "\\Examples\\";
        public const string DirectoryHelper = "\\Helper\\";
        public const string DirectoryDynamicSQL = "\\DynamicSQL\\";

        public const string WordDbase = "Dbase";
        public const string WordWebDotConfig = "Web.config";
        public const string WordFunctions = "Functions";
        public const string WordDotSln = ".sln";
        public const string WordAssemblyInfo = "AssemblyInfo";
        public const string WordCrudOperation = "CrudOperation";
        public const string WordSettingsDotDesigner = "Settings.Designer";
        public const string WordResourcesDesigner = "Resources.Designer";
        public const string WordRepositoriesDotConfig = "repositories.config";
        public const string WordGeneratedCodeDotHtm = "GeneratedCode.htm";
    }
}
