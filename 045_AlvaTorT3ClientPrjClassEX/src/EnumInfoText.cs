namespace AlvaTor.T3Client.Prj.ClassEX
{
    /// <summary>
    /// Advance is 0, so an unset value shows detailed information rather than None.
    /// </summary>
    public enum EnumInfoText
    {
        Advance,
        None
    }
}
