using System;
using System.Reflection;

namespace Lansabex
{
    public static class ProgramInfo
    {
        /// <summary>
        /// Version of the running program (the assembly version).
        /// </summary>
        public static Version RunningVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
