/*
 * Starts the main window only when the process holds the Administrator role; otherwise it
 * relaunches its own executable through the shell with the runas verb and lets this instance end.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;
using Microsoft.Win32;
namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                // Under UAC a non-elevated token does not pass this check even for an
                // administrator account, so such a start also takes the relaunch path.
                if (principal.IsInRole(WindowsBuiltInRole.Administrator))
                {
                    Application.Run(new FrmMain());
                }
                else
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.UseShellExecute = true;
                    startInfo.WorkingDirectory = Environment.CurrentDirectory;
                    startInfo.FileName = Application.ExecutablePath;
                    // The runas verb only requests elevation when UseShellExecute is true.
                    startInfo.Verb = "runas";
                    try
                    {
                        Process.Start(startInfo);
                    }
                    catch
                    {
                        // Process.Start throws when elevation is declined or fails, and this
                        // instance then quits without a message.
                        return;
                    }
                    Application.Exit();// 退出
                }
            }
            catch (Exception er)
            {
             
                // Any other startup error is shown in full before the application exits.
                MessageBox.Show(er.ToString());
                Application.Exit();
            }
        }
    }
}
