using System;

namespace Broadcast.Class
{
    /// <summary>
    /// One random source for the whole process, safe to use from the worker threads.
    /// </summary>
    public static class RandomManager
    {
        private static readonly Random random = new Random();

        /// <summary>A number from 0 up to, but not including, max.</summary>
        public static int Next(int max)
        {
            lock (random)
            {
                return random.Next(max);
            }
        }
    }
}
