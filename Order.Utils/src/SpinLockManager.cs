using System;

namespace Order.Utils
{
    /// <summary>
    /// 自旋锁管理
    /// </summary>
    public class SpinLockManager : IDisposable
    {
        private SpinLock spinLock;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="spinLock">自旋锁</param>
        public SpinLockManager(SpinLock spinLock)
        {
            this.spinLock = spinLock;
            // The lock is taken in the constructor so that a using block holds it for exactly the
            // block's duration.
            spinLock.Enter();
        }

        /// <summary>
        /// 释放自旋锁管理资源
        /// </summary>
        public void Dispose()
        {
            // Dispose must be called only once per construction. A second call would release a
            // lock that another thread may now hold.
            spinLock.Exit();
        }
    }
}
