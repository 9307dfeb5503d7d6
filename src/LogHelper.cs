/*
 * Writes messages to Unix syslog, opened once by the static constructor before first use, with
 * severity chosen from the message prefix.
 */
using Mono.Unix.Native;
using System.Runtime.InteropServices;

namespace NorraTix.Mono
{
    public static class LogHelper
    {
        static LogHelper()
        {
            Syscall.openlog(Marshal.StringToHGlobalAuto("NorraTix"), 
                SyslogOptions.LOG_PID | SyslogOptions.LOG_PERROR,
                SyslogFacility.LOG_LOCAL5); // OPEN LOG
        }

        public static void Log(string str)
        {
            SyslogLevel level = SyslogLevel.LOG_INFO;
            // Prefix matching is case-sensitive; any other text stays at info level.
            if (str.StartsWith("[ERROR]")) level = SyslogLevel.LOG_ERR;
            else if (str.StartsWith("[WARN]")) level = SyslogLevel.LOG_WARNING;
            Syscall.syslog(level, str);
        }

    }
}
