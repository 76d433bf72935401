/*
 * Wraps a single Stopwatch that callers start, stop and reset, and reports its accumulated time as
 * seconds or as an hh:mm:ss.fff string.
 */
using System;
using System.Diagnostics;

namespace ZenneLin
{
	public class CalteviaTime
	{ 
		#region members
		Stopwatch stopWatchProcessTime = new Stopwatch();
		#endregion

		#region method
		public void StartMesureProcessTime()
		{
			stopWatchProcessTime.Start();
		}

		public void ResetMesureProcessTime()
		{
			stopWatchProcessTime.Reset();
		}

		public void StopMesureProcessTime()
		{
			stopWatchProcessTime.Stop();
		}

        public double GetPassedProcessTime()
        {
            // Raw ticks over ticks-per-second give seconds, e.g. 5,000,000 ticks at 10,000,000 Hz
            // is 0.5.
            return (double)stopWatchProcessTime.ElapsedTicks / (double)Stopwatch.Frequency;
        }

        public string GetPassedProcessFormatedTime()
        {
            string strPTime = "";
            
            // A zero TimeSpan prints as 00:00:00, too short for the 12-character cut below.
            if (this.GetPassedProcessTime().Equals((Double)0))
            {
                strPTime = "00:00:00.000";
            }
            else
            {
                // 00:00:01.2345678 is cut to 00:00:01.234, keeping milliseconds.
                strPTime = stopWatchProcessTime.Elapsed.ToString().Substring(0, 12);
            }

            return strPTime;
        }
		#endregion
	}
}
