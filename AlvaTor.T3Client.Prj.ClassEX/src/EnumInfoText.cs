namespace AlvaTor.T3Client.Prj.ClassEX
{
    /// <summary>
    /// Advance is 0, so an unset value shows detailed information rather than None. PRNo shows
    /// the reserve mark of reserved seats; F_Price is the seat-sale view's price display.
    /// </summary>
    public enum EnumInfoText
    {
        Advance,
        None,
        PRNo,
        F_Price
    }
}
