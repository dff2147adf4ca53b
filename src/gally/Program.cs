/*
 * Runs Form1 as the main window on an STA thread and declares the shell32 recycle-bin import.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace gally
{
	internal static class Program
	{
		/// <summary>
		/// Flags are distinct bits, so 0x1|0x2|0x4 = 0x7 suppresses confirmation, progress and
		/// sound together.
		/// </summary>
		internal const int SHERB_NOCONFIRMATION = 0x1;
		internal const int SHERB_NOPROGRESSUI = 0x2;
		internal const int SHERB_NOSOUND = 0x4;
		/// <summary>
		/// The import returns an HRESULT; zero means success.
		/// </summary>
		internal const uint S_OK = 0;
		[DllImport("shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public static extern uint SHEmptyRecycleBin(IntPtr hWnd, string pszRootPath, uint dwFlags);
		[System.STAThread()]
		private static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before any window is created.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
