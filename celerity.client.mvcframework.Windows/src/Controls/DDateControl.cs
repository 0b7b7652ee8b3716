/*
 * Declares the date-selected and node-select callback delegates and the DTFormatEnum choices for
 * formatting date and time values.
 */
using System;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls {
    public delegate void DDateSelectedEventHandler(DateTime dt);

    /// <summary>
    /// 格式化格式
    /// </summary>
    public enum DTFormatEnum {
        SHORTDATE,
        LONGDATE,
        ONLYDATE,
        ONLYTIME,
        SHORTDATETIME ,
        LONGDATETIME ,
        CUSTOMER

    }

    public delegate void NodeSelectEventHandler();
}
