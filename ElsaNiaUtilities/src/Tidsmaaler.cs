using System;

namespace ElsaNiaUtilities
{
    public class Tidsmaaler
    {
        private DateTime _startTime;
        /// <summary>
        /// Interval length in milliseconds; fixed for the object's lifetime.
        /// </summary>
        private readonly double _milliSeconds;

        public Tidsmaaler(double milliSeconds)
        {
            _milliSeconds = milliSeconds;
        }

        /// <summary>
        /// Starting time
        /// </summary>
        public void start()
        {
            // Calling start again restarts the interval.
            _startTime = DateTime.Now;
        }

        /// <summary>
        /// If milliseconds have passed this method will return true
        /// </summary>
        /// <returns></returns>
        public bool hasTimeElapsed()
        {
            // Before start is called, _startTime is DateTime.MinValue, so this returns true.
            DateTime elapsedTime = _startTime.AddMilliseconds(_milliSeconds);
            // Strictly later; exactly at the deadline still counts as not elapsed.
            if (elapsedTime.CompareTo(DateTime.Now) < 0)
            {
                return true;
            }

            return false;
        }
    }
}
