using System.Windows.Forms;

namespace AppLib
{
	public static class NoSupportVersion
	{
		/// <summary>
		/// True when the version server no longer supports the running version (older than its
		/// "minversion"): the user is told and the download page AUpdateUrl is opened.
		/// </summary>
		public static bool Check(string AUpdateUrl)
		{
			if (string.IsNullOrEmpty(AUpdateUrl)) return false;
			Update.Data d = new Update.Data();
			if (!Update.Read(d) || !Update.IsNewer(d.MinVersion)) return false;
			MessageBox.Show("Cette version (" + SoftwareDesc.Version + ") n'est plus prise en charge. La page de téléchargement de la version " + d.Version + " va s'ouvrir ; " + SoftwareDesc.SoftName + " va être fermé.",
				"Version non prise en charge", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			CommonLib.ProcessExe.Web(AUpdateUrl);
			return true;
		}
	}
}
