// Stand-in for DevExpress (DevExpress.XtraReports.UI): holds only what the reports call.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of the report holding controls; it grows to fit them.</summary>
    public class Band : XRControl
    {
        /// <summary>Position of the band kind in the printed order.</summary>
        internal virtual int Order { get { return 3; } }
    }

    public class TopMarginBand : Band
    {
        internal override int Order { get { return 0; } }
    }

    public class ReportHeaderBand : Band
    {
        internal override int Order { get { return 1; } }
    }

    public class PageHeaderBand : Band
    {
        internal override int Order { get { return 2; } }
        public PrintOnPages PrintOn { get; set; }
    }

    /// <summary>The band printed once per row of the report's data member.</summary>
    public class DetailBand : Band
    {
        internal override int Order { get { return 3; } }
    }

    public class ReportFooterBand : Band
    {
        internal override int Order { get { return 4; } }
    }

    public class PageFooterBand : Band
    {
        internal override int Order { get { return 5; } }
        public PaddingInfo SnapLinePadding { get; set; }
    }

    public class BottomMarginBand : Band
    {
        internal override int Order { get { return 6; } }
    }

    public class BandCollection : XRCollection<Band>
    {
        internal BandCollection(XRControl owner) : base(owner) { }
    }

    public class XRCrossBandControlCollection : XRCollection<XRCrossBandControl>
    {
        internal XRCrossBandControlCollection(XRControl owner) : base(owner) { }
    }

    public class FormattingRuleSheet : List<FormattingRule>
    {
    }
}
