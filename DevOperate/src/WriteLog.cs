/*
 * Writes log messages through two named log4net loggers. On its first call each method loads a
 * log4net XML configuration from an embedded resource string, Info for WriteMessage and Err for
 * WriteError. Each message is then written only when its logger has that level enabled.
 */
using System;
using System.Text;
using System.IO;
using log4net;
using System.Data;
using DevOperate.Properties;

namespace DevOperate
{
    public class WriteLog
    {
         public static readonly ILog loginfo = log4net.LogManager.GetLogger("loginfo");
        public static readonly ILog logerror = log4net.LogManager.GetLogger("logerror");
        static bool _errset = false;
        static bool _infoset = false;
        /// <summary>
        /// The Info resource is read as UTF-8 and passed to XmlConfigurator as a stream; _infoset
        /// keeps this to the first call.
        /// </summary>
        public static void WriteMessage(string info)
        {
            if (!_infoset)
            {
                byte[] infodata = System.Text.Encoding.UTF8.GetBytes(DevOperate.Properties.Resources.Info);
                MemoryStream msnew = new MemoryStream(infodata);
                log4net.Config.XmlConfigurator.Configure(msnew);
                _infoset = true;
            }

            if (loginfo.IsInfoEnabled)
                loginfo.Info(info);
        }
        /// <summary>
        /// Logs the message with the exception at error level, loading the Err configuration on the
        /// first call.
        /// </summary>
        public static void WriteError(string info,Exception ex)
        {
            if (!_errset)
            {
                byte[] errdata = System.Text.Encoding.UTF8.GetBytes(DevOperate.Properties.Resources.Err);
                MemoryStream msold = new MemoryStream(errdata);
                log4net.Config.XmlConfigurator.Configure(msold);
                _errset = true;
            }

            if (logerror.IsErrorEnabled)
                logerror.Error(info, ex);
        }
    }
}
