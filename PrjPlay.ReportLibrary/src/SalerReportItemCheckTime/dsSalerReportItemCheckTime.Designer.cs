#pragma warning disable 1591

namespace PrjPlay.ReportLibrary.SalerReportItemCheckTime {
    
    
    public class dsSalerReportItemCheckTime {
        
        public dsSalerReportItemCheckTime() {
        }
    }
}

#pragma warning restore 1591
