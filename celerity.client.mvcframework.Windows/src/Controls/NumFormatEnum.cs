/*
 * Lists the numeric formats selectable through DataGridViewNumericTextBoxColumn.Format.
 */
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls {
    public enum NumFormatEnum {
        INTEGER,
        LONG,
        DECIMAL,
        MONEY,
        Int32,
        小于1位小数
    }

}
