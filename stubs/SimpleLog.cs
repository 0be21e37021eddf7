// Stand-in for the outside SimpleLogger library, which no package registry serves. It holds only
// the one member that Realtime.Common.Forms calls, and really appends to a log file.
using System;
using System.Diagnostics;
using System.IO;

namespace SimpleLogger
{
    public static class SimpleLog
    {
        /// <summary>
        /// Appends a time stamp, the method that logged and the exception to SimpleLogger.log beside
        /// the program. pblnFull adds the stack trace and inner exceptions; pintSkipFrames skips that
        /// many more caller frames when naming the method.
        /// </summary>
        public static void Log(Exception pexException, bool pblnFull, int pintSkipFrames)
        {
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimpleLogger.log");
            var method = new StackFrame(1 + pintSkipFrames).GetMethod();
            string strWhere = method == null ? "?" : method.DeclaringType + "." + method.Name;
            string strWhat = pblnFull ? pexException.ToString()
                : pexException.GetType().FullName + ": " + pexException.Message;
            File.AppendAllText(strFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + strWhere
                + Environment.NewLine + strWhat + Environment.NewLine);
        }
    }
}
