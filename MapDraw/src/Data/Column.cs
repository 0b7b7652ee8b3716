/*
 * Holds one named column of a data source result, typed as text unless Type is changed. ToString
 * returns the name, so list controls and string formatting show the column name.
 */
using System;
using System.Runtime.InteropServices;

namespace MapDraw.Data
{
    /// <summary>
    /// 数据源查询结果中的一列
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Column
    {
        private string _name;
        private ColumnType _type = ColumnType.Text;

        public Column(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public ColumnType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
