using System;

namespace AppHelper
{
    /// <summary>
    /// Error log of the application, written through the "logerror" logger.
    /// </summary>
    public static class LogHelper
    {
        public static void WriteLog(string info, Exception ex)
        {
            DevOperate.WriteLog.WriteError(info, ex);
        }
    }
}
