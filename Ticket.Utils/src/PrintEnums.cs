namespace Ticket.Utils
{
    /// <summary>
    /// What a sale policy prints on a ticket (the policy's F_PrintMarkId).
    /// </summary>
    public enum PrintMark
    {
        NoPrint = 0,
        PrintAll = 1,
        PrintOnlyBarcode = 2
    }

    /// <summary>
    /// Which RFID chip a sale policy writes (the policy's F_PrintRFIDTypeId).
    /// </summary>
    public enum PrintRFIDType
    {
        MIFARE_M1 = 1,
        UHF_CARD = 2,
        Both = 3
    }
}
