/*
 * Lists the five value kinds a data column can hold, visible to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace MapDraw.Data
{
    [ComVisible(true)]
    public enum ColumnType
    {
        Text, Integer, Money, Real, DateTime
    }
}
