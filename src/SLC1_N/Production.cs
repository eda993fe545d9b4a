/*
 * Counts passed and failed parts and derives the total and the yield from the two counters. Clear
 * resets both.
 */
using System;

namespace SLC1_N
{
    /// <summary>
    /// 产能统计
    /// </summary>
    public class Production
    {
        private int ok;
        private int ng;
        /// <summary>
        /// Guards the increments and the reset, which are the only places the counters change.
        /// </summary>
        private readonly object countLock = new object();

        public void AddOK()
        {
            lock (countLock) ok++;
        }

        public void AddNG()
        {
            lock (countLock) ng++;
        }

        public int GetTotal()
        {
            return ok + ng;
        }

        public int GetOK()
        {
            return ok;
        }

        public int GetNG()
        {
            return ng;
        }

        /// <summary>
        /// 良率（百分比，两位小数），无产量时为0
        /// </summary>
        public double GetOKRate()
        {
            int total = GetTotal();
            // The yield is ok divided by total times 100, rounded to two places. For example, 3
            // passed and 1 failed give 75, and 2 of 3 give 66.67.
            return total == 0 ? 0 : Math.Round(ok * 100.0 / total, 2);
        }

        public void Clear()
        {
            lock (countLock)
            {
                ok = 0;
                ng = 0;
            }
        }
    }
}
