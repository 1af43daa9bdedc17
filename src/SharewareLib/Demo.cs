using System.Windows.Forms;

namespace SharewareLib
{
	public static class Demo
	{
		/// <summary>True while every limited table holds fewer than MaxRecord rows in the open folder.</summary>
		public static bool CanAdd()
		{
			foreach (LimitationStruct l in Data.Limitation)
				if (System.Convert.ToInt64(DataBaseLib.DB.Scalar("SELECT COUNT(*) FROM [" + l.TableName + "] WHERE [Id_File]=@p0", AppLib.AppData.Id_File)) >= l.MaxRecord) return false;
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
