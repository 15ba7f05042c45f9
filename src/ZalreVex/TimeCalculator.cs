/*
 * Estimates the seconds left for a download, or for download plus install, by scaling the elapsed
 * stopwatch time by the share of bytes done. CheckStart must run first to set the totals and
 * restart the timer.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using UnityEngine;

namespace ZalreVex
{
    internal class TimeCalculator
    {
        private System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
        private long m_nTotalDonwloadSize;
        private long m_nTotalInstallSize;

        public TimeCalculator()
        {
        }

        public void CheckStart(long totalDownloadSize, long totalInstallSize)
        {
            m_nTotalDonwloadSize = totalDownloadSize;
            m_nTotalInstallSize = totalInstallSize;
            timer.Stop();
            timer.Reset();
            timer.Start();
        }

        public int GetPatchLeftTime(long nowDonwloadSize, long nowInstallSize)
        {
            return CalLeftTime(m_nTotalDonwloadSize + m_nTotalInstallSize, nowDonwloadSize + nowInstallSize);
        }

        public int GetDownloadLeftTime(long nowDownloadSize)
        {
            return CalLeftTime(m_nTotalDonwloadSize, nowDownloadSize);
        }

        private int CalLeftTime(long totalSize, long nowSize)
        {
            long passedTime = timer.ElapsedMilliseconds;
            // Under one second counts as zero, so the estimate stays 0 until a full second has
            // passed.
            if (passedTime < 1000)
                passedTime = 0;
            else
                passedTime /= 1000;

            // No progress is treated as one byte so the division below never divides by zero.
            if (nowSize == 0)
                nowSize = 1;

            // Example: 10 s elapsed with 250 of 1000 bytes done projects 40 s in total, so 30 s
            // are left.
            int totalTime = Convert.ToInt32(Math.Min(passedTime * totalSize / nowSize, int.MaxValue));
            return Convert.ToInt32(totalTime - passedTime);
        }
    }
}
