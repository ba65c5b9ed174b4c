// Stand-in for the view option classes of the code-generation library CodeGenAPI: which of the
// eleven views are checked, and their names.
namespace CodeGenAPI
{
    public class IsCheckedView
    {
        public bool ListCrudRedirect { get; set; }
        public bool AddRecord { get; set; }
        public bool UpdateRecord { get; set; }
        public bool RecordDetails { get; set; }
        public bool ListReadOnly { get; set; }
        public bool ListCrud { get; set; }
        public bool ListGroupedBy { get; set; }
        public bool ListTotals { get; set; }
        public bool ListTotalsGroupedBy { get; set; }
        public bool ListSearch { get; set; }
        public bool Unbound { get; set; }
    }

    public class ViewNames
    {
        public string ListCrudRedirect { get; set; }
        public string AddRecord { get; set; }
        public string UpdateRecord { get; set; }
        public string RecordDetails { get; set; }
        public string ListReadOnly { get; set; }
        public string ListCrud { get; set; }
        public string ListGroupedBy { get; set; }
        public string ListTotals { get; set; }
        public string ListTotalsGroupedBy { get; set; }
        public string ListSearch { get; set; }
        public string Unbound { get; set; }
    }
}
