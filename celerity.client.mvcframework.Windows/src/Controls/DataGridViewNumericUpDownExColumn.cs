/*
 * Defines a grid column whose default cell template is a DataGridViewNumericUpDownExCell. Its
 * sealed CellTemplate override checks the type of any template assigned, and Clone adds nothing to
 * the base copy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

namespace celerity.client.mvcframework.Windows.Controls {
    [ToolboxBitmap(typeof(DataGridViewTextBoxColumn), "DataGridViewTextBoxColumn.bmp")]
    public class DataGridViewNumericUpDownExColumn : DataGridViewColumn {

        // 创建模板为 DataGridViewNumericUpDownExCell 的列
        public DataGridViewNumericUpDownExColumn()
            : base(new DataGridViewNumericUpDownExCell()) {
        }


        // 便利函数
        // 把 bool 型变量转换为 DataGridViewTriState 型 (i.e. Yes/No/NotSet).
        private static DataGridViewTriState TriBool(bool value) {
            return value ? DataGridViewTriState.True : DataGridViewTriState.False;
        }

        //克隆
        public override object Clone() {
            return base.Clone();
        }

        // CellTemplate 属性一般用于返回列类型，但由于类型未知，只能重写属性返回类型。
        public sealed override DataGridViewCell CellTemplate {
            get { return base.CellTemplate; }
            set {
                // Ensure that the cell used for the template is a DataGridViewNumericUpDownExCell.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(DataGridViewNumericUpDownExCell))) {
                    // Reached when the template's runtime type is neither
                    // DataGridViewNumericUpDownExCell nor a base type of it, so even a subclass of
                    // that cell is refused here, while null is let through.
                    throw new InvalidCastException("类型不属于DataGridViewNumericTextBoxCell");
                }
                base.CellTemplate = value;
            }
        }

    }
}
