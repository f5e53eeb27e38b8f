using System;
using System.Reflection;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	static class Program
	{
		/// <summary>
		/// Gives every screen the shared resource manager (each constructor translates its captions
		/// through it) and runs the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			SetResourceManagers(new ResManager());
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
