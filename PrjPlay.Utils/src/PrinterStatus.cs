/*
 * Eight printer states valued 1 through 8; only the first value is set explicitly.
 */
namespace PrjPlay.Utils
{
    public enum PrinterStatus:int
    {
        其他状态=1,
        未知,
        空闲,
        正在打印,
        预热,
        停止打印,
        打印中,
        离线
        
    }
}
