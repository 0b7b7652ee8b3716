namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// Panels of the main frame's status bar, by the index FwApplication.SetStatusBar takes.
    /// </summary>
    public enum StatusBar
    {
        StatusBatInformation = 0
    }
}
