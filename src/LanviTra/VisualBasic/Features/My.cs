/*
 * Lazily creates and caches one shared instance each of the Visual Basic application, computer,
 * user and log helpers behind static properties. Each getter checks its backing field for null,
 * builds the object on first access and returns that same object on every later call. Nothing
 * resets a field, so changes made on a returned object persist for the process.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using System.IO.Compression;
using Microsoft.VisualBasic.CompilerServices;

namespace LanviTra.VisualBasic.Features
{
	internal static class My
	{
		/// <summary>
		/// Each field stays null until its property is first read, so unused helpers are never
		/// constructed.
		/// </summary>
		static Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase _windowsApplication;
		static Microsoft.VisualBasic.ApplicationServices.ApplicationBase _application;
		static Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase _consoleApplication;
		static Microsoft.VisualBasic.Devices.Computer _clientcomputer;
		static Microsoft.VisualBasic.Devices.ServerComputer _servercomputer;
		static Microsoft.VisualBasic.ApplicationServices.User _windowsuser;
		static Microsoft.VisualBasic.ApplicationServices.WebUser _webuser;
		static Microsoft.VisualBasic.Logging.Log _log;
		public static Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase ApplicationOfWindows
		{
			get
			{
				if (_windowsApplication == null)
				{
					_windowsApplication = new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase();
				}
				return _windowsApplication;
			}
		}

		public static Microsoft.VisualBasic.ApplicationServices.ApplicationBase ApplicationOfLibrary
		{
			get
			{
				if (_application == null)
				{
					_application = new Microsoft.VisualBasic.ApplicationServices.ApplicationBase();
				}
				return _application;
			}
		}

		public static Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase ApplicationOfConsole
		{
			get
			{
				if (_consoleApplication == null)
				{
					_consoleApplication = new Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase();
				}
				return _consoleApplication;
			}
		}

		/// <summary>
		/// Computer extends ServerComputer with desktop devices such as keyboard, mouse, audio and
		/// clipboard.
		/// </summary>
		public static Microsoft.VisualBasic.Devices.Computer ComputerOfClient
		{
			get
			{
				if (_clientcomputer == null)
				{
					_clientcomputer = new Microsoft.VisualBasic.Devices.Computer();
				}
				return _clientcomputer;
			}
		}

		/// <summary>
		/// Kept separate from the client helper, so reading both properties yields two independent
		/// objects.
		/// </summary>
		public static Microsoft.VisualBasic.Devices.ServerComputer ComputerOfServer
		{
			get
			{
				if (_servercomputer == null)
				{
					_servercomputer = new Microsoft.VisualBasic.Devices.ServerComputer();
				}
				return _servercomputer;
			}
		}

		/// <summary>
		/// User reports the principal attached to the current thread, while WebUser reads the
		/// current web request's user.
		/// </summary>
		public static Microsoft.VisualBasic.ApplicationServices.User UserOfWindows
		{
			get
			{
				if (_windowsuser == null)
				{
					_windowsuser = new Microsoft.VisualBasic.ApplicationServices.User();
				}
				return _windowsuser;
			}
		}

		public static Microsoft.VisualBasic.ApplicationServices.WebUser UserOfWeb
		{
			get
			{
				if (_webuser == null)
				{
					_webuser = new Microsoft.VisualBasic.ApplicationServices.WebUser();
				}
				return _webuser;
			}
		}

		public static Microsoft.VisualBasic.Logging.Log Log
		{
			get
			{
				if (_log == null)
				{
					_log = new Microsoft.VisualBasic.Logging.Log();
				}
				return _log;
			}
		}
	}
}
