using System;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace FenroVel
{
	/// <summary>Shared state and checks of the program that the data classes and screens call.</summary>
	public static class Public_Module
	{
		/// <summary>Set once the login failure of a sub-system catalog has been shown, so it is not shown again.</summary>
		public static bool IsLoginFailMsgShownSubSys;

		/// <summary>The application the model screen works on.</summary>
		public static int SelApplicationID;

		/// <summary>
		/// True when the catalog exists on the library's SQL Server. A failed login is shown to the
		/// user (once for sub-system catalogs) and reads as a missing catalog.
		/// </summary>
		public static bool CheckDBExistence(string databaseName, string plainUser, string plainPassword)
		{
			MComponent.GetUtility();
			var builder = new OleDbConnectionStringBuilder();
			builder.Provider = MComponent.outility.SQLProvider;
			builder.DataSource = MComponent.SQLServerName ?? string.Empty;
			builder["Initial Catalog"] = "master";
			builder["User ID"] = plainUser ?? string.Empty;
			builder["Password"] = plainPassword ?? string.Empty;
			try
			{
				using (var conn = new OleDbConnection(builder.ConnectionString))
				{
					conn.Open();
					var command = new OleDbCommand("SELECT count(*) FROM sys.databases WHERE name = ?", conn);
					command.Parameters.AddWithValue("?", databaseName ?? string.Empty);
					return Convert.ToInt32(command.ExecuteScalar()) > 0;
				}
			}
			catch (Exception ex)
			{
				bool isSubSystem = (databaseName ?? string.Empty).ToLowerInvariant().Contains("subsystem");
				if (!isSubSystem || !IsLoginFailMsgShownSubSys)
					Interaction.MsgBox("Error : " + ex.Message, MsgBoxStyle.ApplicationModal, null);
				if (isSubSystem)
					IsLoginFailMsgShownSubSys = true;
				return false;
			}
		}

		/// <summary>
		/// Brings the document and CAD-file link tables to their sort-order shape, as setting the
		/// library path does; each upgrade runs only where the table still lacks it.
		/// </summary>
		public static void CheckPKForDocNCAD()
		{
			using (var oComp = new ComponentData("", null, 0))
				oComp.ModifyCompDocTable("", null);
			using (var oGeom = new HyDrawDataManagerForApp.GeometryData("", null, 0))
				oGeom.ModifyCompCADTable("", null);
		}
	}
}
