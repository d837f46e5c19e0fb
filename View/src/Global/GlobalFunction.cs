using System.Threading;

namespace Global
{
    public static class GlobalFunction
    {
        /// <summary>
        /// Blocks the calling thread for the given milliseconds.
        /// </summary>
        public static void ThreadDelay(int ms)
        {
            Thread.Sleep(ms);
        }
    }
}
