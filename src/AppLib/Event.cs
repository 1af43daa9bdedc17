using System;

namespace AppLib
{
	/// <summary>User activity: time of the last click, reference for the inactivity time.</summary>
	public static class Event
	{
		public static DateTime LastClick = DateTime.Now;
	}
}
