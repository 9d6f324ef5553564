/*
 * Runs a delegate on a new background thread, which does not keep the process alive.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 线程操作辅助类
    /// </summary>
    public static class ThreadUtils
    {
        /// <summary>
        /// 启动一个后台线程
        /// </summary>
        /// <param name="threadStart"></param>
        public static void Invoke(ThreadStart threadStart)
        {
            // Failures creating or starting the thread are swallowed; exceptions thrown inside
            // threadStart occur on the new thread and are not caught here.
            try
            {
                var thread = new Thread(threadStart) { IsBackground = true };
                thread.Start();
            }
            catch (Exception)
            {
            }
        }
    }
}
