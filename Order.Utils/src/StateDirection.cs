namespace Order.Utils
{
    /// <summary>
    /// 状态方向
    /// </summary>
    public enum StateDirection
    {
        /// <summary>
        /// Declared order gives Top=0 through None=5.
        /// </summary>
        Top, Left, Right, Buttom, Center, None
    }
}
