using System;
using System.Windows.Forms;

namespace CommonLib
{
	/// <summary>
	/// Boîtes de messages communes : confirmations, informations, à propos, ouverture d'un fichier texte.
	/// </summary>
	public static class Dialog
	{
		/// <summary>Caption of the accept button of the information boxes.</summary>
		public static string BtnText = "OK";

		public static bool ConfirmMsg(string ATitle, string AText)
		{
			return MessageBox.Show(AText, ATitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		/// <summary>
		/// AKey names the folder's "ConfirmMsg" flag (properties dialog): when it is off, the action
		/// is confirmed without asking.
		/// </summary>
		public static bool ConfirmMsg(string ATitle, string AText, string AKey)
		{
			if (!DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", AKey, true)) return true;
			return ConfirmMsg(ATitle, AText);
		}

		public static void AboutBox()
		{
			using (AboutBoxForm f = new AboutBoxForm()) f.ShowDialog();
		}

		public static void DataBaseLocationInfoMsg()
		{
			InfoMsg("HideDataBaseLocationInfoMsg", "Emplacement des données",
				"Vos données sont enregistrées dans le dossier :\r\n\r\n" + System.IO.Path.GetDirectoryName(DataBaseLib.Location.DataBasePath()) +
				"\r\n\r\nVous pouvez changer cet emplacement par le menu Outils > Base de données > Localisation de données.");
		}

		public static void DataBaseBackupInfoMsg()
		{
			InfoMsg("HideDataBaseBackupInfoMsg", "Sauvegarde des données",
				"Pensez à sauvegarder régulièrement vos données par le menu Outils > Base de données > Sauvegarde.");
		}

		/// <summary>
		/// Shows the message unless its "Hide..." flag is set; the box's "Ne plus afficher" check sets it.
		/// </summary>
		private static void InfoMsg(string AHideName, string ATitle, string AText)
		{
			string key = AppLib.AppData.SoftwareRegKey + "\\Config\\Properties";
			if (RegistryLib.Value.Read(key, AHideName, false)) return;
			using (InfoMsgForm f = new InfoMsgForm(ATitle, AText))
			{
				f.ShowDialog();
				if (f.HideNextTime) RegistryLib.Value.Write(key, AHideName, true);
			}
		}

		/// <summary>Choisir un fichier texte ; "" si abandon.</summary>
		public static string OpenTxt(string AFileName)
		{
			using (OpenFileDialog d = new OpenFileDialog())
			{
				d.Title = "Ouvrir un fichier texte";
				d.Filter = "Fichiers texte (*.txt;*.csv)|*.txt;*.csv|Tous les fichiers (*.*)|*.*";
				if (AFileName != "")
				{
					d.InitialDirectory = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(AFileName));
					d.FileName = System.IO.Path.GetFileName(AFileName);
				}
				return d.ShowDialog() == DialogResult.OK ? d.FileName : "";
			}
		}
	}
}
