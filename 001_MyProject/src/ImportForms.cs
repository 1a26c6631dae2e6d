// Shells until the import issue.
using System.Collections.Generic;
using System.Windows.Forms;
namespace MyProject
{
    public class ImportTextFrm : Form { }
    public class ImportWordFrm : Form { public ImportWordFrm(string partname, string childpartname) { } }
    public class ImportExcelFrm : Form { public ImportExcelFrm(string partname, string childpartname) { } }
    public class FormBatchProcess : Form { public FormBatchProcess(List<int> ids) { } }
}
namespace DataClass.DealAspose
{
    public class DealAsposeExcel { public static void ExportExcel(System.Data.DataTable dt) { } }
}
