namespace SharewareLib
{
	public static class OnLine
	{
		/// <summary>Opens the registration (order) page in the browser.</summary>
		public static void Registration()
		{
			CommonLib.ProcessExe.Web(Data.RegistrationUrl);
		}
	}
}
