using System;

namespace TicketSeatControl.Objects
{
    /// <summary>
    /// What a shape stands for in the seat data: nothing, or a row label, which takes the
    /// document's RowObjectFormat.
    /// </summary>
    [Serializable]
    public enum DbTypeEnum
    {
        None,
        Row,
    }
}
