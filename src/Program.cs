using System;
using System.Reflection;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	static class Program
	{
		/// <summary>
		/// Makes the default library and puts the upgrade's data files in place if they are not there
		/// yet, gives every screen the shared resource manager (each constructor translates its
		/// captions through it), reads the library list of the chosen library and runs the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			DefaultLibrary.MakeIfMissing();
			DefaultLibrary.InstallMigrationFiles();
			SetResourceManagers(new ResManager());
			MComponent.GetUtility();
			MComponent.myLibrary = new CLibraryList();
			Application.Run(new MainWindow());
		}

		internal static void SetResourceManagers(ResManager resManager)
		{
			foreach (Type type in typeof(Program).Assembly.GetTypes())
			{
				MethodInfo setter = type.GetMethod("SetResourceManager", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(ResManager) }, null)
					?? type.GetMethod("SetResource", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(ResManager) }, null);
				setter?.Invoke(null, new object[] { resManager });
			}
		}
	}
}
