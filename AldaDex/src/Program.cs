/*
 * Starts the desktop application. If another process with the same product name is running, it
 * brings the first two matching windows forward and exits. Otherwise it makes the process
 * DPI-unaware on Windows 10 and loads system configuration. It then shows FrmFirst as a modal
 * dialog and runs FrmMain as the main message loop only when that dialog returns OK. FrmMain and
 * SoftUpdate are public static fields.
 */
using AldaDex.FrmPart;
using AldaDex.QControl;
using AldaDex.QData;
using AldaDex.QHelper;
using GardeLia;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AldaDex
{
    static class Program
    {

        private enum _Process_DPI_Awareness
        {
            Process_DPI_Unaware = 0,
            Process_System_DPI_Aware = 1,
            Process_Per_Monitor_DPI_Aware = 2
        }
        public static SoftUpdate SoftUpdate;
        public static FrmMain FrmMain;
        [DllImport("shcore.dll", ExactSpelling = true)]
        private static extern int SetProcessDpiAwareness(Program._Process_DPI_Awareness value);


        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// 主启动方法
        /// </summary>
        [STAThread]
        private static void Main()
        {

            Process[] currentRunning = Process.GetProcessesByName(Application.ProductName);
            // The match list includes this process itself, so a length above one means another
            // copy exists; either raised entry may be this new process.
            if (currentRunning.Length > 1)
            {
                HandleRunningInstance(currentRunning[0]);
                HandleRunningInstance(currentRunning[1]);
                // The exit code of 1 marks the duplicate launch.
                Thread.Sleep(1000);
                System.Environment.Exit(1);
            }

            if (ISystemHelper.GetOSystem () == WindowsVision.Windows10) {
                // With this setting Windows scales the forms as bitmaps instead of the forms
                // scaling themselves.
                SetProcessDpiAwareness(_Process_DPI_Awareness.Process_DPI_Unaware);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //开始
            SystemConfigHelper.GetSystemConfig();
            var frmFirst = new FrmFirst();
            // For any result other than OK, Main returns and the application ends without ever
            // creating FrmMain.
            if (frmFirst.ShowDialog() == DialogResult.OK)
            {
                frmFirst.Close();
                frmFirst.Dispose();
                FrmMain = new FrmMain();
                Application.Run(FrmMain);
            }
        }

        /// <summary>
        /// 处理当前正在运行的实例
        /// </summary>
        private static void HandleRunningInstance(Process instance)
        {
            // The show command 1 restores a minimized window so that SetForegroundWindow can bring
            // it to the front.
            ShowWindowAsync(instance.MainWindowHandle, 1);
            SetForegroundWindow(instance.MainWindowHandle);
        }
    }
}
