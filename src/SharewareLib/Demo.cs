using System.Windows.Forms;

namespace SharewareLib
{
	public static class Demo
	{
		/// <summary>True while every limited table holds fewer than MaxRecord rows in the open folder.</summary>
		public static bool CanAdd()
		{
			foreach (LimitationStruct l in Data.Limitation)
			{
				System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
				cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
				cmd.CommandText = "SELECT COUNT(*) AS [Nb] FROM [" + l.TableName + "] WHERE [Id_File]=@IdFile";
				cmd.Parameters.AddWithValue("@IdFile", AppLib.AppData.Id_File);
				System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader();
				long nb = dr.Read() ? System.Convert.ToInt64(dr["Nb"]) : 0;
				dr.Close();
				cmd.Dispose();
				if (nb >= l.MaxRecord) return false;
			}
			return true;
		}

		public static void NotCanAddMsg()
		{
			MessageBox.Show("La version d'évaluation de " + Data.SoftwareName + " est limitée à " + Data.LimitationText() + ".\r\n\r\nPassez à la version Premium pour supprimer cette limitation.",
				"Version d'évaluation", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>The registration menu is shown only while the program is unregistered.</summary>
		public static void Menu(ToolStripMenuItem ARegistrationMenu)
		{
			ARegistrationMenu.Visible = Key.IsShareware();
		}
	}
}
