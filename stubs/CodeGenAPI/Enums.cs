// Stand-in for the enumerations of the code-generation library CodeGenAPI.
namespace CodeGenAPI
{
    public enum ApplicationVersion
    {
        Express = 1,
        version3 = 3
    }

    public enum DatabaseObjectToGenerateFrom
    {
        Table,
        View,
        StoredProcedure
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
        VBNet
    }
}
