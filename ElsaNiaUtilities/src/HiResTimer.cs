using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

namespace ElsaNiaUtilities
{
    /// <summary>
    /// High resolution timer class. Times on Win32 platform, using 32 bit calls.
    /// </summary>
    public class HiResTimer
    {
        private long _startTime;
        private long _stopTime;
        private readonly long _frequency;

        [DllImport("Kernel32.dll"), SuppressUnmanagedCodeSecurity()]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
        [DllImport("Kernel32.dll"), SuppressUnmanagedCodeSecurity()]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        /// <summary>
        /// Constuctor.
        /// </summary>
        public HiResTimer()
        {
            _startTime = 0;
            _stopTime = 0;

            // The frequency is read once and reused, so every duration is counter ticks divided by
            // this fixed rate.
            if (!QueryPerformanceFrequency(out _frequency))
            {
                throw new Win32Exception();
            }
        }

        /// <summary>
        /// Start timer.
        /// </summary>
        public void start()
        {
            // let waiting threads do work before starting the timer
            Thread.Sleep(0);
            QueryPerformanceCounter(out _startTime);
        }

        /// <summary>
        /// Stop timer.
        /// </summary>
        public void stop()
        {
            QueryPerformanceCounter(out _stopTime);
        }

        /// <summary>
        /// Duration of timing in seconds.
        /// </summary>
        /// <returns>Duration in seconds</returns>
        public double getDurationInSeconds()
        {
            // Example: 3,000,000 ticks at a frequency of 1,000,000 gives 3.0 seconds. Calling this
            // before stop gives a negative or meaningless value.
            return (double)(_stopTime - _startTime) / (double)_frequency;
        }

        /// <summary>
        /// Duration of timing in milliseconds.
        /// </summary>
        /// <returns>Duration in milliseconds </returns>
        public long getDurationInMilliseconds()
        {
            // The cast truncates, so 1.9999 s gives 1999 ms.
            return (long)(getDurationInSeconds() * 1000);
        }
    }
}
