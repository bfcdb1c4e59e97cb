/*
 * Holds application-wide state in the static fields of one class: device data, connection and
 * update flags, version and language strings, settings, a text table, an admin flag, a database
 * connection string and controller, and a login type. Every property is a plain get/set pair with
 * no checks or locking, so each value is whatever was last assigned. Reference values stay null
 * and flags stay false until some caller sets them. Err alone is computed: it is a fixed table
 * that maps numeric error codes to their names.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using AppHelper;
using System.Data;

namespace DevOperate
{
    public class CSysMess
    {
        /// <summary>
        /// Shared device data; it stays null until assigned, so reading any of its parts before
        /// setup throws NullReferenceException.
        /// </summary>
        static DevMess dm;
        static bool isUpdate;
        static bool connected;
        static bool isEditAddr;
        static bool isConnecting;
        static string ver;
        static string verDate;
        static string sysLang;
        static SystemSet systemSet;
        static DataTable textDt;
        static bool isAdmin;
        static string dBConnecting;
        static DbOleCtrl dB;
        static int loginType;

        public static DevMess Dm
        {
            get { return CSysMess.dm; }
            set { CSysMess.dm = value; }
        }

        public static bool IsUpdate
        {
            get { return CSysMess.isUpdate; }
            set { CSysMess.isUpdate = value; }
        }

        public static bool Connected
        {
            get { return CSysMess.connected; }
            set { CSysMess.connected = value; }
        }

        public static bool IsEditAddr
        {
            get { return CSysMess.isEditAddr; }
            set { CSysMess.isEditAddr = value; }
        }

        public static bool IsConnecting
        {
            get { return CSysMess.isConnecting; }
            set { CSysMess.isConnecting = value; }
        }

        public static string Ver
        {
            get { return CSysMess.ver; }
            set { CSysMess.ver = value; }
        }
        public static string VerDate
        {
            get { return CSysMess.verDate; }
            set { CSysMess.verDate = value; }
        }

        public static string SysLang
        {
            get { return CSysMess.sysLang; }
            set { CSysMess.sysLang = value; }
        }

        public static SystemSet SystemSet
        {
            get { return CSysMess.systemSet; }
            set { CSysMess.systemSet = value; }
        }

        public static DataTable TextDt
        {
            get { return CSysMess.textDt; }
            set { CSysMess.textDt = value; }
        }

        public static bool IsAdmin
        {
            get { return CSysMess.isAdmin; }
            set { CSysMess.isAdmin = value; }
        }

        public static string DBConnecting
        {
            get { return CSysMess.dBConnecting; }
            set { CSysMess.dBConnecting = value; }
        }

        public static DbOleCtrl DB
        {
            get { return CSysMess.dB; }
            set { CSysMess.dB = value; }
        }

        /// <summary>
        /// Builds a fresh dictionary on every read, so changing a returned copy never affects later
        /// reads. Only codes 0 to 5 are mapped: indexing with any other code, such as 6, throws
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public static Dictionary<uint, string> Err
        {
            get {
                return new Dictionary<uint, string>()
                {
                    {0,"NO_ERROR"},
                    {1,"DATA_ERROR"},
                    {2,"CRC_ERROR"},
                    {3,"PRO_ID_ERROR"},
                    {4,"DEV_ADDR_ERROR"},
                    {5,"COMM_FUN_ERROR"},
                }; 
            }
        }

        /// <summary>
        /// Stored as a bare int with no range check, so it defaults to 0 and the meaning of each
        /// value is left to callers.
        /// </summary>
        public static int LoginType
        {
            get { return CSysMess.loginType; }
            set { CSysMess.loginType = value; }
        }
    }
}
