// Typed DataSet of the PrjPlayBoxOfficeEx report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.PrjPlayBoxOfficeEx
{
    using System;
    using System.Data;

    /// <summary>
    /// Plain, untyped schema: four DataTables reached only by name, with no typed table or property
    /// and no relation between them.
    /// </summary>
    public class dsBoxOfficeExReport : DataSet
    {
        public dsBoxOfficeExReport()
        {
            this.DataSetName = "dsBoxOfficeExReport";
            // Header row data; F_PerformDate is typed DateTime, so text assigned to it must parse
            // as a date.
            DataTable table = new DataTable("BoxOfficeReports");
            table.Columns.Add("F_PrjName", typeof(string));
            table.Columns.Add("F_PrjNameEn", typeof(string));
            table.Columns.Add("F_PerformDate", typeof(DateTime));
            table.Columns.Add("F_Organizer", typeof(string));
            this.Tables.Add(table);
            // F_PriceGradeId is a byte, so grades above 255 cannot be stored; F_VipMark is kept as
            // text.
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_VipMark", typeof(string));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySeatPicArea");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_Name", typeof(string));
            this.Tables.Add(table);
            // Seat counts per price id and area id; matching to Tb_PrjPlaySeatPicArea is by equal
            // F_PrjPlaySeatPicAreaId and F_Id values.
            table = new DataTable("Tb_PrjPlaySeatPicAreaSeat");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatPicAreaId", typeof(int));
            table.Columns.Add("F_ReserveId", typeof(byte));
            this.Tables.Add(table);
        }
    }
}
