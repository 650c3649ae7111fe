/*
 * Makes sure a background process named FnClientService is running. When no such process exists,
 * it starts one through a batch file under the user's roaming application data folder, with no
 * window. It also offers a helper that runs an action on the first open form's UI thread.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace AldaDex.QHelper
{
    public class ServerClientHelper
    {
        public static bool CheckServerClentExe()
        {
            Process[] myproc = Process.GetProcessesByName("FnClientService");
            if (myproc.Length == 0)
            {
                //服务器未启动
                return OpenSercerExe();
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Returns true whether or not the start succeeds, so CheckServerClentExe returns true in
        /// every case.
        /// </summary>
        public static bool OpenSercerExe()
        {
            try
            {
                string dr = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\tx\start.bat";
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                processStartInfo.FileName = dr;
                processStartInfo.UseShellExecute = false;
                processStartInfo.CreateNoWindow = true;
                Process.Start(processStartInfo);
                return true;
            }
            catch
            {
                return true;//暂时防止出错的情况
            }
        }

        internal static void EventInvoket(Action func)
        {
            Form form = null;
            if (Application.OpenForms.Count > 0)
            {
                form = Application.OpenForms[0];
            }

            // With no open form, or when the caller is already on that form's thread, the action
            // runs directly; otherwise Invoke blocks until it finishes.
            if (form != null && form.InvokeRequired)
            {
                form.Invoke(func);
            }
            else
            {
                func();
            }
        }

    }
}
