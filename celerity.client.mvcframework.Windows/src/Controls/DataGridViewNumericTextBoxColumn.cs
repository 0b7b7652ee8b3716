/*
 * Defines a grid column whose cell template is a DataGridViewNumericTextBoxCell and which carries
 * a numeric format and a precision string. The CellTemplate setter refuses other cell types.
 */
using System;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// A grid column of DataGridViewNumericTextBoxCell; its Format and Precision are given to
    /// the numeric editor of each cell.
    /// </summary>
    public class DataGridViewNumericTextBoxColumn : DataGridViewColumn
    {
        private NumFormatEnum m_Format = NumFormatEnum.INTEGER;
        private string m_Precision = null;

        public DataGridViewNumericTextBoxColumn()
            : base(new DataGridViewNumericTextBoxCell())
        {
        }

        public NumFormatEnum Format
        {
            get { return m_Format; }
            set { m_Format = value; }
        }

        public string Precision
        {
            get { return m_Precision; }
            set { m_Precision = value; }
        }

        public override object Clone()
        {
            // The base clone copies only what DataGridViewColumn knows about, so Format and
            // Precision must be copied onto the new column here.
            DataGridViewNumericTextBoxColumn c = (DataGridViewNumericTextBoxColumn)base.Clone();
            c.Format = m_Format;
            c.Precision = m_Precision;
            return c;
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null is passed on to the base setter, and a subclass of the numeric cell is
                // accepted; any other cell throws before the template changes.
                if (value != null && !(value is DataGridViewNumericTextBoxCell))
                {
                    throw new InvalidCastException("类型不属于DataGridViewNumericTextBoxCell");
                }
                base.CellTemplate = value;
            }
        }
    }
}
