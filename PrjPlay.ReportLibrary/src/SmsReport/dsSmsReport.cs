// Typed DataSet of the SmsReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.SmsReport
{
    using System;
    using System.Data;

    public class dsSmsReport : DataSet
    {
        public dsSmsReport()
        {
            this.DataSetName = "dsSmsReport";
            DataTable table = new DataTable("OrganPrjPlay");
            this.Tables.Add(table);
            table = new DataTable("Tb_Note");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_OrganId", typeof(int));
            table.Columns.Add("F_Title", typeof(string));
            this.Tables.Add(table);
        }
    }
}
