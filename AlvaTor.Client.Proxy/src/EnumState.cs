namespace AlvaTor.Client.Proxy
{
    /// <summary>
    /// 门票状态 (Tb_OrderItem.F_StateId) as the kiosk printing reads it: 1 printed, 3 checked.
    /// </summary>
    public enum EnumState : byte
    {
        已完成 = 1,
        已检票 = 3
    }
}
