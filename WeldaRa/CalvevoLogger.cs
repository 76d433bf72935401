/*
 * Sends each message to every writer in the inherited lstLogWriter, using INFO when no level is
 * given; the WriteWithDateTime overloads first prepend a timestamp prefix.
 */
using System;
using ZenneLin;

namespace WeldaRa
{
    public class CalvevoLogger : CalteviaLogger
    {
        /// <summary>
        /// Optional; when null, the prefix carries only the wall-clock time.
        /// </summary>
        public CalteviaTime timeProcess { get; set; }
        public override void Write(string msg, CalteviaLogWriter.LogLevel lv)
        {
            foreach (CalteviaLogWriter lw in lstLogWriter) {
                lw.Write(msg, lv);
            }
        }

        public override void Write(string msg)
        {
            Write(msg, CalteviaLogWriter.LogLevel.INFO);
        }

        public void WriteWithDateTime(string msg, CalteviaLogWriter.LogLevel lv)
        {
            Write(getCurrentTime() + msg, lv);
        }

        public void WriteWithDateTime(string msg)
        {
            Write(getCurrentTime() + msg, CalteviaLogWriter.LogLevel.INFO);
        }

        /// <summary>
        /// Builds the local time, then " : ", plus the elapsed time and another " : " if
        /// timeProcess is set, so messages follow the separator directly.
        /// </summary>
        private string getCurrentTime()
        {
            string ret = "";
            ret += DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            ret += " : ";
            if (timeProcess != null)
            {
                ret += timeProcess.GetPassedProcessFormatedTime(); 
                ret += " : ";
            }
            return ret;
        }
    }
}
