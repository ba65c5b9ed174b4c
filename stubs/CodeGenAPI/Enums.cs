// Stand-in for the enumerations of the code-generation library CodeGenAPI. Where the program
// calls one value by several names, each name has the same value.
namespace CodeGenAPI
{
    public enum ApplicationVersion
    {
        version1 = 1,
        version3 = 3,
        Express = version1,
        ExpressEdition = version1
    }

    public enum DatabaseObjectToGenerateFrom
    {
        Table,
        View,
        StoredProcedure,
        Tables = Table,
        Views = View
    }

    public enum ApplicationType
    {
        Mvc3,
        WebsiteMVC
    }

    public enum TargetFramework
    {
        dotNet2
    }

    public enum AppendAddEditRecordContentType
    {
        Bound,
        UnboundWithSearchOptions
    }

    public enum MVCGridViewType
    {
        ListReadOnly,
        ListCrudRedirect,
        ListMasterDetail,
        ListSearch,
        ListTotals,
        ListGroupedBy,
        ListTotalsGroupedBy
    }
}

namespace CodeGenAPI.Enum
{
    public enum Language
    {
        CSharp,
        VBNet,
        CS = CSharp,
        VB = VBNet,
        VisualBasic = VBNet
    }
}
