using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace AppLib
{
	/// <summary>
	/// Recherche de mises à jour auprès du serveur des versions (adresse : réglage
	/// "&lt;SoftwareRegKey&gt;\Config\Servers" / "Version"). Le serveur répond par des lignes
	/// "version=", "url=" (page de téléchargement) et "minversion=" (plus ancienne version prise en charge).
	/// </summary>
	public static class Update
	{
		public class Data
		{
			public string Version = "";
			public string Url = "";
			public string MinVersion = "";
		}

		public static string ServerUrl()
		{
			return RegistryLib.Value.Read(AppData.SoftwareRegKey + "\\Config\\Servers", "Version", "http://localhost:8642/version");
		}

		/// <summary>Asks the version server; false when it cannot be reached or gives no version.</summary>
		public static bool Read(Data AData)
		{
			try
			{
				using (WebClient wc = new WebClient())
				{
					wc.Encoding = System.Text.Encoding.UTF8;
					string s = wc.DownloadString(ServerUrl() + "?soft=" + Uri.EscapeDataString(SoftwareDesc.SoftName) + "&version=" + Uri.EscapeDataString(SoftwareDesc.Version));
					foreach (string line in s.Split('\n'))
					{
						int i = line.IndexOf('=');
						if (i < 0) continue;
						string v = line.Substring(i + 1).Trim();
						switch (line.Substring(0, i).Trim().ToLower())
						{
							case "version": AData.Version = v; break;
							case "url": AData.Url = v; break;
							case "minversion": AData.MinVersion = v; break;
						}
					}
				}
			}
			catch (WebException) { return false; }
			catch (IOException) { return false; }
			return Version.TryParse(AData.Version, out _);
		}

		/// <summary>True when AVersion is later than the running version.</summary>
		public static bool IsNewer(string AVersion)
		{
			Version v, c;
			return Version.TryParse(AVersion, out v) && Version.TryParse(SoftwareDesc.Version, out c) && v > c;
		}

		/// <summary>True when the user wants to open the download page of a newer version (AData.Url).</summary>
		public static bool SearchUpdateDlg(ref Data AData)
		{
			Cursor.Current = Cursors.WaitCursor;
			bool ok = Read(AData);
			Cursor.Current = Cursors.Default;
			if (!ok)
			{
				MessageBox.Show("Le serveur des mises à jour ne répond pas. Réessayez plus tard.", "Mises à jour", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			if (!IsNewer(AData.Version))
			{
				MessageBox.Show("Votre version (" + SoftwareDesc.Version + ") est à jour.", "Mises à jour", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			return MessageBox.Show("La version " + AData.Version + " est disponible (votre version : " + SoftwareDesc.Version + ").\r\n\r\nSouhaitez-vous ouvrir la page de téléchargement ? " + SoftwareDesc.SoftName + " sera fermé.",
				"Mises à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}
	}
}
