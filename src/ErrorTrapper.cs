using System;
using System.IO;

namespace Lansabex
{
    /// <summary>
    /// Appends errors to StaticList.ERR_REPORT_PATH; used inside catch blocks and on worker threads, so it never throws.
    /// </summary>
    public static class ErrorTrapper
    {
        static readonly object sync = new object();

        public static void ReportError(Exception ex, string extra = null)
        {
            try
            {
                lock (sync)
                {
                    File.AppendAllText(StaticList.ERR_REPORT_PATH, string.Format("[{0}] {1}{2}{3}{2}{4}{2}{2}", DateTime.Now, ex == null ? "" : ex.Message, Environment.NewLine, ex == null ? "" : ex.StackTrace, extra));
                }
            }
            catch
            {
            }
        }
    }
}
