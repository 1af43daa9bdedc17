using System.Windows.Forms;

namespace Msg
{
	public static class Error
	{
		public static void SQLiteConnection()
		{
			MessageBox.Show("Impossible d'établir la connexion avec la base de données SQLite.\r\n\r\nVeuillez réessayer.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
}
