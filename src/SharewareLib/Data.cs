namespace SharewareLib
{
	/// <summary>One limit of the evaluation version: at most MaxRecord rows of TableName per folder.</summary>
	public struct LimitationStruct
	{
		public int MaxRecord;
		public string TableName;
		public string Text;
	}

	/// <summary>Description of the shareware product, filled at start-up (Shareware.Init).</summary>
	public static class Data
	{
		public static string Price = "";
		public static string SoftwareName = "";
		public static string SoftwareVersion = "";
		public static string RegistrationUrl = "";
		public static LimitationStruct[] Limitation = new LimitationStruct[0];
		public static char[] csk = new char[17];
		public static string SerialKey = "";
		/// <summary>Active 2-second ticks between two reminders (10 minutes).</summary>
		public static int TimeCount = 300;

		/// <summary>"20 biens par dossier, ..." from the limitations.</summary>
		public static string LimitationText()
		{
			string s = "";
			foreach (LimitationStruct l in Limitation) s += (s == "" ? "" : ", ") + l.MaxRecord + " " + l.Text;
			return s;
		}
	}
}
