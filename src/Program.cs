/*
 * Starts the application as a single instance. A global named mutex marks a running copy, and a
 * second launch restores and brings forward the other MSVMConfigTool process's main window, then
 * exits. The first instance sets the settings file path, stores the result of reading the saved
 * server details in readSuccess, and runs MainForm.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MSVMConfigTool
{
	static class Program
	{
		public static bool readSuccess = false;
		[DllImport("user32")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		[DllImport("user32.dll")]
		private static extern bool IsIconic(IntPtr hWnd);
		private static string appGuid = "f8b5cd79-d08d-4afb-bc05-4e6b41d03ed8";

		[STAThread]
		static void Main()
		{
			using (Mutex mutex = new Mutex(false, @"Global\" + appGuid)) {
				// WaitOne with a zero timeout does not block, and false means another process
				// holds the mutex.
				if(!mutex.WaitOne(0, false)) { 
					IntPtr MWHandle = IntPtr.Zero;
					Process currentProcess = Process.GetCurrentProcess();
					foreach(Process process in Process.GetProcessesByName("MSVMConfigTool"))
					{
						if(process.Id != currentProcess.Id)
						{
							MWHandle = Process.GetProcessById(process.Id).MainWindowHandle;
							break;
						}
					}

					if(MWHandle != IntPtr.Zero)
					{
						// Show command 9 restores a minimized window before it is brought to the
						// foreground.
						ShowWindow(MWHandle, 9);
						SetForegroundWindow(MWHandle);
					}
					mutex.Close();
					Environment.Exit(0);
				}
            
			
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				
				GeneralUtil.SettingsFile = Application.StartupPath + "\\hostdetails.dat";
				readSuccess = GeneralUtil.readServerDetails();		
				Assembly currentAssembly = Assembly.GetExecutingAssembly();
				MainForm mform = new MainForm();
			
				//The following function should be called explicitly to insist the garbage collector to terminate unused resources.
				GC.Collect();

				Application.Run(mform);
			}		
		}
	}
}
