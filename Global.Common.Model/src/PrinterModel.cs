/*
 * Describes one printer as a serializable settings object: its name, a code id, a resolution, an
 * on/off state, page settings and four drawing adjustments. UserPrinters collects these in its
 * PrinterList. The class only stores these values and does no printing itself.
 */
using System;
using System.Drawing.Printing;

namespace Global.Common.Model
{
    [Serializable]
    public class PrinterModel
    {
        public PrinterModel()
        {
        }

        private PageSettings _PrinterPageSettings;
        private string _PrinterName = string.Empty;
        private int _PrinterCodeId = 0;
        /// <summary>
        /// The resolution defaults to 200 and the state to true, the same as printer A in
        /// UserPrinters. The other slots there default to a resolution of 100.
        /// </summary>
        private int _PrinterDpi = 200;
        private bool _PrinterSatate = true;
        /// <summary>
        /// Zoom starts at 1, and rotation and both offsets start at 0. Nothing in this class
        /// applies them.
        /// </summary>
        private float _PrinterZoom = 1f;
        private float _RotateAngle = 0f;
        private float _TranslateDX = 0f;
        private float _TranslateDY = 0f;

        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }
        public int PrinterCodeId
        {
            get { return _PrinterCodeId; }
            set { _PrinterCodeId = value; }
        }
        public int PrinterDpi
        {
            get { return _PrinterDpi; }
            set { _PrinterDpi = value; }
        }
        public bool PrinterSatate
        {
            get { return _PrinterSatate; }
            set { _PrinterSatate = value; }
        }
        public PageSettings PrinterPageSettings
        {
            get { return _PrinterPageSettings; }
            set
            {
                // The inequality check only skips writing the same reference again, so the effect
                // equals a plain assignment. Null is accepted, and the property starts as null.
                if (_PrinterPageSettings != value)
                    _PrinterPageSettings = value;
            }
        }
        public float PrinterZoom
        {
            get { return _PrinterZoom; }
            set { _PrinterZoom = value; }
        }
        public float RotateAngle
        {
            get { return _RotateAngle; }
            set { _RotateAngle = value; }
        }
        public float TranslateDX
        {
            get { return _TranslateDX; }
            set { _TranslateDX = value; }
        }
        public float TranslateDY
        {
            get { return _TranslateDY; }
            set { _TranslateDY = value; }
        }
        /// <summary>
        /// The printer's control type; an order's tickets go to the entry whose type matches
        /// UserPrinters.PrinterCtrlType.
        /// </summary>
        public int PrinterCtrlType { get; set; }
    }
}
