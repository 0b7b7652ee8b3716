/*
 * Holds one user's printer setup as a serializable object. It has five printer slots, A to E, each
 * with its own name, resolution, on/off state and page settings. It also stores a machine code, a
 * host name, a shared zoom, a control type and a separate list of PrinterModel entries. The
 * constructors fill only some slots, and every field they skip keeps its initializer. The slots
 * and PrinterList are stored independently, and nothing here keeps them in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace Global.Common.Model
{
    [Serializable]
    public class UserPrinters
    {
        public UserPrinters()
        {
        }

        /// <summary>
        /// The parameters are spelled like the properties, so inside each constructor those names
        /// refer to the parameters, and each line copies an argument into its field. Renaming a
        /// parameter alone would turn that line into copying the property's own value back into its
        /// field.
        /// </summary>
        public UserPrinters(string PrinterA, string PrinterB, string PrinterC, string PrinterD, string PrinterE, string HardCode, string HostName)
        {
            _PrinterA = PrinterA;
            _PrinterB = PrinterB;
            _PrinterC = PrinterC;
            _PrinterD = PrinterD;
            _PrinterE = PrinterE;
            _HardCode = HardCode;
            _HostName = HostName;
        }

        /// <summary>
        /// Like the seven-argument form but without HardCode and HostName, which stay empty.
        /// </summary>
        public UserPrinters(string PrinterA, string PrinterB, string PrinterC, string PrinterD, string PrinterE)
        {
            _PrinterA = PrinterA;
            _PrinterB = PrinterB;
            _PrinterC = PrinterC;
            _PrinterD = PrinterD;
            _PrinterE = PrinterE;
        }

        /// <summary>
        /// Fills slots A to C only. D and E keep empty names, and every resolution keeps its
        /// default.
        /// </summary>
        public UserPrinters(string PrinterA, string PrinterB, string PrinterC)
        {
            _PrinterA = PrinterA;
            _PrinterB = PrinterB;
            _PrinterC = PrinterC;
        }

        /// <summary>
        /// Sets names and resolutions for A to C. No value is checked, so passing ("p1", 300, "p2",
        /// 0, ...) stores 0 for B as given.
        /// </summary>
        public UserPrinters(string PrinterA, int PrinterADpi, string PrinterB, int PrinterBDpi, string PrinterC, int PrinterCDpi)
        {
            _PrinterA = PrinterA;
            _PrinterADpi = PrinterADpi;
            _PrinterB = PrinterB;
            _PrinterBDpi = PrinterBDpi;
            _PrinterC = PrinterC;
            _PrinterCDpi = PrinterCDpi;
        }

        /// <summary>
        /// All five page settings start as null until assigned.
        /// </summary>
        private PageSettings _PrinterAPageSettings;
        private PageSettings _PrinterBPageSettings;
        private PageSettings _PrinterCPageSettings;
        private PageSettings _PrinterDPageSettings;
        private PageSettings _PrinterEPageSettings;
        private string _HardCode = string.Empty;
        private string _HostName = string.Empty;
        private string _PrinterA = string.Empty;
        /// <summary>
        /// Slot A starts at 200 and slots B to E at 100.
        /// </summary>
        private int _PrinterADpi = 200;
        private string _PrinterB = string.Empty;
        private int _PrinterBDpi = 100;
        private string _PrinterC = string.Empty;
        private int _PrinterCDpi = 100;
        private string _PrinterD = string.Empty;
        private int _PrinterDDpi = 100;
        private string _PrinterE = string.Empty;
        private int _PrinterEDpi = 100;
        /// <summary>
        /// Slots A to D start switched on (true) and E starts off (false), so a new object reports
        /// E as off until PrinterESatate is set.
        /// </summary>
        private bool _PrinterASatate = true;
        private bool _PrinterBSatate = true;
        private bool _PrinterCSatate = true;
        private bool _PrinterDSatate = true;
        private bool _PrinterESatate = false;
        /// <summary>
        /// One zoom for the whole object, starting at 1, unlike PrinterModel, where each printer
        /// has its own.
        /// </summary>
        private float _PrinterZoom = 1f;
        /// <summary>
        /// Starts as an empty list, not null. The setter accepts any list, including null, and
        /// stores the reference it is given.
        /// </summary>
        private List<PrinterModel> _PrinterList = new List<PrinterModel>();

        public string PrinterA
        {
            get { return _PrinterA; }
            set { _PrinterA = value; }
        }
        public int PrinterADpi
        {
            get { return _PrinterADpi; }
            set { _PrinterADpi = value; }
        }
        public bool PrinterASatate
        {
            get { return _PrinterASatate; }
            set { _PrinterASatate = value; }
        }

        public string PrinterB
        {
            get { return _PrinterB; }
            set { _PrinterB = value; }
        }
        public int PrinterBDpi
        {
            get { return _PrinterBDpi; }
            set { _PrinterBDpi = value; }
        }
        public bool PrinterBSatate
        {
            get { return _PrinterBSatate; }
            set { _PrinterBSatate = value; }
        }

        public string PrinterC
        {
            get { return _PrinterC; }
            set { _PrinterC = value; }
        }
        public int PrinterCDpi
        {
            get { return _PrinterCDpi; }
            set { _PrinterCDpi = value; }
        }
        public bool PrinterCSatate
        {
            get { return _PrinterCSatate; }
            set { _PrinterCSatate = value; }
        }

        public string PrinterD
        {
            get { return _PrinterD; }
            set { _PrinterD = value; }
        }
        public int PrinterDDpi
        {
            get { return _PrinterDDpi; }
            set { _PrinterDDpi = value; }
        }
        public bool PrinterDSatate
        {
            get { return _PrinterDSatate; }
            set { _PrinterDSatate = value; }
        }

        public string PrinterE
        {
            get { return _PrinterE; }
            set { _PrinterE = value; }
        }
        public int PrinterEDpi
        {
            get { return _PrinterEDpi; }
            set { _PrinterEDpi = value; }
        }
        public bool PrinterESatate
        {
            get { return _PrinterESatate; }
            set { _PrinterESatate = value; }
        }

        public PageSettings PrinterAPageSettings
        {
            get { return _PrinterAPageSettings; }
            set
            {
                // As in PrinterModel, the inequality check leaves the result the same as a plain
                // assignment; all five page-settings setters behave alike.
                if (_PrinterAPageSettings != value)
                    _PrinterAPageSettings = value;
            }
        }
        public PageSettings PrinterBPageSettings
        {
            get { return _PrinterBPageSettings; }
            set
            {
                if (_PrinterBPageSettings != value)
                    _PrinterBPageSettings = value;
            }
        }
        public PageSettings PrinterCPageSettings
        {
            get { return _PrinterCPageSettings; }
            set
            {
                if (_PrinterCPageSettings != value)
                    _PrinterCPageSettings = value;
            }
        }
        public PageSettings PrinterDPageSettings
        {
            get { return _PrinterDPageSettings; }
            set
            {
                if (_PrinterDPageSettings != value)
                    _PrinterDPageSettings = value;
            }
        }
        public PageSettings PrinterEPageSettings
        {
            get { return _PrinterEPageSettings; }
            set
            {
                if (_PrinterEPageSettings != value)
                    _PrinterEPageSettings = value;
            }
        }

        /// <summary>
        /// Filled only by the seven-argument constructor or this setter; otherwise it stays empty,
        /// as HostName does.
        /// </summary>
        public string HardCode
        {
            get { return _HardCode; }
            set { _HardCode = value; }
        }
        public string HostName
        {
            get { return _HostName; }
            set { _HostName = value; }
        }
        public float PrinterZoom
        {
            get { return _PrinterZoom; }
            set { _PrinterZoom = value; }
        }
        /// <summary>
        /// The printer control type this user prints tickets with (see PrinterModel.PrinterCtrlType).
        /// </summary>
        public int PrinterCtrlType { get; set; }
        public List<PrinterModel> PrinterList
        {
            get { return _PrinterList; }
            set { _PrinterList = value; }
        }
    }
}
