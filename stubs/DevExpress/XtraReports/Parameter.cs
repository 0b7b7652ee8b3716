// Stand-in for DevExpress (DevExpress.XtraReports.Parameters): holds only what the reports call.
using System;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A named value of a report.</summary>
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }
}
