namespace NetLib
{
	public static class Email
	{
		/// <summary>"Nom &lt;adresse&gt;", or the bare address when there is no name.</summary>
		public static string FormatNameEmail(string AName, string AEmail)
		{
			if (AEmail == "") return "";
			return AName.Trim() == "" ? AEmail : "\"" + AName.Trim().Replace("\"", "'") + "\" <" + AEmail + ">";
		}

		public static class Smtp
		{
			public static class Server
			{
				/// <summary>Serveurs SMTP usuels proposés dans les options.</summary>
				public static readonly object[] List = {
					"smtp.gmail.com", "smtp.office365.com", "smtp-mail.outlook.com", "smtp.mail.yahoo.com",
					"smtp.orange.fr", "smtp.free.fr", "smtp.sfr.fr", "smtp.bbox.fr", "smtp.laposte.net" };
			}
		}
	}
}
