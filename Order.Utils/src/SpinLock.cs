using System.Threading;

namespace Order.Utils
{
    /// <summary>
    /// 自旋锁
    /// </summary>
    public class SpinLock
    {
        /// <summary>
        /// 线程被挂起时间
        /// </summary>
        private int spinWait;
        /// <summary>
        /// 锁值
        /// </summary>
        private int theLock = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="spinWait">线程挂起时间</param>
        public SpinLock(int spinWait)
        {
            this.spinWait = spinWait;
        }

        /// <summary>
        /// 进入锁环境
        /// </summary>
        public void Enter()
        {
            // Sets the lock from 0 to 1 atomically. While another holder keeps it at 1, the caller
            // sleeps spinWait milliseconds between tries, so it yields rather than busy-spinning.
            while (Interlocked.CompareExchange(ref theLock, 1, 0) == 1)
            {
                Thread.Sleep(spinWait);
            }
        }

        /// <summary>
        /// 退出锁环境
        /// </summary>
        public void Exit()
        {
            // Releases the lock unconditionally; the lock does not record its owner, so any caller
            // can release it.
            Interlocked.Exchange(ref theLock, 0);
        }
    }
}
